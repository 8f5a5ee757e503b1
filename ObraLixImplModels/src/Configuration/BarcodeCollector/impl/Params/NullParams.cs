/*
 * Params type with no settings; Update does nothing, so refreshing this object leaves the model
 * unchanged.
 */
using CoreCs.BaseTypes;

using VelveTo.Configurator.BarcodeCollector;

using ObraLix.Models.Configuration.BarcodeCollector.Params;

namespace ObraLixImpl.Models.Configuration.BarcodeCollector.impl.Params
{
	public class NullParams : ParamsBase
	{
		#region .ctor

		public NullParams(Id<CBarcodeCollector> Id, IGkBarcodeCollectorConfigurator Configurator)
			: base(Id, Configurator)
		{
		}

		#endregion

		#region Update

		protected override void Update(IGkBarcodeCollector Item)
		{
		}

		#endregion
	}
}
