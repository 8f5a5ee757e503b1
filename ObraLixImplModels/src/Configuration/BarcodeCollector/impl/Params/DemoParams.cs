/*
 * Params type for the demo protocol; it exposes no settings, and Update reads the item's demo
 * section without storing anything from it.
 */
using CoreCs.BaseTypes;

using VelveTo.Configurator.BarcodeCollector;

using ObraLix.Models.Configuration.BarcodeCollector.Params;

namespace ObraLixImpl.Models.Configuration.BarcodeCollector.impl.Params
{
	public class DemoParams : ParamsBase, IBarcodeCollectorDemoParams
	{
		#region .ctor

		public DemoParams(
			Id<CBarcodeCollector> Id,
			IGkBarcodeCollectorConfigurator Configurator
			)
			: base(Id, Configurator)
		{
		}

		#endregion

		#region Update

		protected override void Update(IGkBarcodeCollector Item)
		{
			var DemoParams = Item.GetDemoParams();
		}

		#endregion
	}
}
