/*
 * Holds one fuel pump's Wayne Fusion settings, a Fusion IP string and a nullable satellite-mode
 * flag, in validatable holders. UpdateImpl reloads both holders from the pump item fetched through
 * the configurator. The setters send values straight to the configurator and leave the holders
 * alone, so a change shows locally only after the next update.
 */
using System.Collections.Generic;

using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

using VelveTo;
using VelveTo.Configurator;

using ObraLix.Models.Configuration.FuelPump.Params;



namespace ObraLixImpl.Models.Configuration.FuelPump.impl.Params
{
	public class WayneFusionParams : ParamsBase, IWayneFusionParams
    {
		#region Private fields
		private readonly ValidatableValue<string> m_FusionIP        = new ValidatableValue<string>();
		private readonly ValidatableValue<bool?>  m_IsSatelliteMode = new ValidatableValue<bool?>();
		#endregion


		#region Public properties & methods

		public WayneFusionParams(Id<CPump> PumpId,IGkFuelPumpConfigurator GkPumpConfigurator) 
            : base(PumpId,GkPumpConfigurator) { }

		#region FusionIP
		public IValidatableValue<string> FusionIP
		{
            get { return m_FusionIP; }
		}
		/// <summary>
		/// Passes the string on unchecked, null included, unlike the bool? setter below.
		/// </summary>
		public Result SetFusionIP(string FusionIP)
		{
			return m_GkPumpConfigurator.WayneFusionSetFusionIP(this.Id, FusionIP);
		}
		#endregion
		

		#region IsSatelliteMode -> IS_SATELLITE_MODE
		public IValidatableValue<bool?> IsSatelliteMode
		{
			get { return m_IsSatelliteMode; }
		}
		public Result SetIsSatelliteMode(bool? IsSatelliteMode)
		{
			// A null flag is not forwarded; the caller gets UILayer_ModelIsNotSetted instead.
			if (!IsSatelliteMode.HasValue) return ResCode.UILayer_ModelIsNotSetted;
			return m_GkPumpConfigurator.WayneFusionSetIsSatelliteMode(this.Id, IsSatelliteMode.Value);
		}
		#endregion
		#endregion



		protected			   override void UpdateImpl(IGkFuelPumpConfigurator ItemSource)
		{
			// If the item is missing, is not an IGkFuelPump, or has no Wayne Fusion params, both
			// holders keep their previous values.
			var gkpump				= ItemSource.FetchItem(Id)				as IGkFuelPump;          if (gkpump				==	   null)		return;
			var gkwf                = gkpump.GetWayneFusionParams(); if (gkwf == null)                              return;

			gkwf.GetFusionIP(m_FusionIP);
			gkwf.GetIsSatelliteMode(m_IsSatelliteMode);
		}
		public override IEnumerable<IValidatable> GetValidators()
		{
            return new IValidatable[] { m_FusionIP, m_IsSatelliteMode };
		}
	}
}
