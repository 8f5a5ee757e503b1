/*
 * Holds the URL setting for the Atol protocol. Update re-reads it from the item's Atol section,
 * and SetUrl writes a new value through the configurator for this collector's Id.
 */
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

using VelveTo.Configurator.BarcodeCollector;

using ObraLix.Models.Configuration.BarcodeCollector.Params;

namespace ObraLixImpl.Models.Configuration.BarcodeCollector.impl.Params
{
	public class AtolParams : ParamsBase, IBarcodeCollectorAtolParams
	{
		#region m_Url

		readonly ValidatableValue<string>                       m_Url = new ValidatableValue<string>();

		#endregion

		#region .ctor

		public AtolParams(
			Id<CBarcodeCollector> Id,
			IGkBarcodeCollectorConfigurator Configurator
			)
			: base(Id, Configurator)
		{
		}

		#endregion

		#region IBarcodeCollectorAtolParams

		public IValidatableValue<string>                       Url                 { get { return m_Url; } }

		#endregion

		#region Update

		/// <summary>
		/// When the item has no Atol section, the URL keeps its last value.
		/// </summary>
		protected override void Update(IGkBarcodeCollector Item)
		{
			var AtolParams = Item.GetAtolParams();
			if (null == AtolParams) return;

			AtolParams.GetUrl(m_Url);
		}

		#endregion

		#region SetUrl

		/// <summary>
		/// The string is passed on as given, with no null check here, and the configurator's result
		/// is returned.
		/// </summary>
		public Result SetUrl(string Url)
		{
			return m_Configurator.SetAtolBarcodeCollectorUrl(m_Id, Url);
		}

		#endregion
	}
}
