/*
 * Keeps seven Wayne protocol settings of one fuel pump, six nullable flags and one nullable uint
 * timeout, each in a validatable holder. UpdateImpl fills every holder from the pump's Wayne
 * params fetched through the configurator, and GetValidators returns the same seven holders. Each
 * setter rejects null with UILayer_ModelIsNotSetted and otherwise forwards the plain value to a
 * matching configurator call keyed by this pump's Id. It never writes the local holder, so a new
 * value shows only after the next update.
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
	public class WayneParams : ParamsBase, IWayneParams
    {
		#region Private fields
		/// <summary>
		/// Each holder appears in three places, the getter call in UpdateImpl, its own setter and
		/// the GetValidators array, so adding or removing a setting touches all three.
		/// </summary>
		private readonly ValidatableValue<bool?> m_IsSatellite              = new ValidatableValue<bool?>();
		private readonly ValidatableValue<bool?> m_IsMultiplyPrice          = new ValidatableValue<bool?>();
		private readonly ValidatableValue<bool?> m_IsIgnorMicroDisconnect   = new ValidatableValue<bool?>();
		private readonly ValidatableValue<uint?> m_TransDataUnchangeTimeout = new ValidatableValue<uint?>();
		private readonly ValidatableValue<bool?> m_IsNoCountersQuery        = new ValidatableValue<bool?>();
		private readonly ValidatableValue<bool?> m_IsStopWhenNonBegunTrans  = new ValidatableValue<bool?>();
		private readonly ValidatableValue<bool?> m_IsMithraFueling          = new ValidatableValue<bool?>();
		#endregion


		#region Public properties & methods

		public WayneParams(Id<CPump> PumpId,IGkFuelPumpConfigurator GkPumpConfigurator) 
            : base(PumpId,GkPumpConfigurator) { }


		#region IsSatellite -> IS_SATELLITE
		public IValidatableValue<bool?> IsSatellite
		{
			get { return m_IsSatellite; }
		}
		/// <summary>
		/// For example, SetIsSatellite(null) returns UILayer_ModelIsNotSetted without calling the
		/// configurator, while SetIsSatellite(true) forwards true.
		/// </summary>
		public Result SetIsSatellite(bool? IsSatellite)
		{
			if (!IsSatellite.HasValue) return ResCode.UILayer_ModelIsNotSetted;
			return m_GkPumpConfigurator.WayneSetIsSatellite(this.Id, IsSatellite.Value);
		}
		#endregion


		#region IsMultiplyPrice -> IS_MEPSAN_MULTIPLY_PRICE
		public IValidatableValue<bool?> IsMultiplyPrice
		{
			get { return m_IsMultiplyPrice; }
		}
		/// <summary>
		/// The property name and the configurator calls differ: this value is written through
		/// WayneSetIsMepsanMultiplyPrice and read back through GetIsMepsanMultiplyPrice.
		/// </summary>
		public Result SetIsMultiplyPrice(bool? IsMultiplyPrice)
		{
			if (!IsMultiplyPrice.HasValue) return ResCode.UILayer_ModelIsNotSetted;
			return m_GkPumpConfigurator.WayneSetIsMepsanMultiplyPrice(this.Id, IsMultiplyPrice.Value);
		}
		#endregion


		#region IsIgnorMicroDisconnect -> IS_IGNOR_MICRO_DISCONNECT
		public IValidatableValue<bool?> IsIgnorMicroDisconnect
		{
			get { return m_IsIgnorMicroDisconnect;}
		}
		public Result SetIsIgnorMicroDisconnect(bool? IsIgnorMicroDisconnect)
		{
			if (!IsIgnorMicroDisconnect.HasValue) return ResCode.UILayer_ModelIsNotSetted;
			return m_GkPumpConfigurator.WayneSetIsIgnorMicroDisconnect(this.Id, IsIgnorMicroDisconnect.Value);
		}
		#endregion


		#region TransDataUnchangeTimeout -> TRANS_DATA_UNCHANGE_TIMEOUT
		public IValidatableValue<uint?> TransDataUnchangeTimeout
		{
			get { return m_TransDataUnchangeTimeout;}
		}
		/// <summary>
		/// The timeout is forwarded as given with no range check here, so a value of 0 reaches the
		/// configurator unchanged.
		/// </summary>
		public Result SetTransDataUnchangeTimeout(uint? TransDataUnchangeTimeout)
		{
			if (!TransDataUnchangeTimeout.HasValue) return ResCode.UILayer_ModelIsNotSetted;
			return m_GkPumpConfigurator.WayneSetTransDataUnchangeTimeout(this.Id, TransDataUnchangeTimeout.Value);
		}
		#endregion


		#region IsNoCountersQuery -> IS_NO_COUNTERS_QUERY
		public IValidatableValue<bool?> IsNoCountersQuery
		{
			get { return m_IsNoCountersQuery;}
		}
		public Result SetIsNoCountersQuery(bool? IsNoCountersQuery)
		{
			if (!IsNoCountersQuery.HasValue) return ResCode.UILayer_ModelIsNotSetted;
			return m_GkPumpConfigurator.WayneSetIsNoCountersQuery(this.Id, IsNoCountersQuery.Value);
		}
		#endregion


		#region IsStopWhenNonBegunTrans -> IS_STOP_WHEN_NON_BEGUN_TRANS
		public IValidatableValue<bool?> IsStopWhenNonBegunTrans
		{
			get { return m_IsStopWhenNonBegunTrans;}
		}
		public Result SetIsStopWhenNonBegunTrans(bool? IsStopWhenNonBegunTrans)
		{
			if (!IsStopWhenNonBegunTrans.HasValue) return ResCode.UILayer_ModelIsNotSetted;
			return m_GkPumpConfigurator.WayneSetIsStopWhenNonBegunTrans(this.Id, IsStopWhenNonBegunTrans.Value);
		}
		#endregion


		#region IsMithraFueling -> IS_MITHRAL_FUELLING
		public IValidatableValue<bool?> IsMithraFueling
		{
			get { return m_IsMithraFueling;}
		}
		public Result SetIsMithraFueling(bool? IsMithraFueling)
		{
			if (!IsMithraFueling.HasValue) return ResCode.UILayer_ModelIsNotSetted;
			return m_GkPumpConfigurator.WayneSetIsMithraFueling(this.Id, IsMithraFueling.Value);
		}
		#endregion
		#endregion


		#region Implemented ParamsBase methods
		protected			   override void UpdateImpl(IGkFuelPumpConfigurator ItemSource)
		{
			// If the pump item is missing, is not an IGkFuelPump, or has no Wayne params, the
			// method returns early and all seven holders keep their previous values.
			var gkpump  = ItemSource.FetchItem(Id)  as IGkFuelPump;  if (gkpump  == null)  return;
			var gkw     = gkpump.GetWayneParams(); if (gkw     == null)  return;

			// Each getter is handed the holder itself to fill rather than returning a value.
			gkw.GetIsSatellite				(m_IsSatellite);
			gkw.GetIsMepsanMultiplyPrice    (m_IsMultiplyPrice);
			gkw.GetIsIgnorMicroDisconnect   (m_IsIgnorMicroDisconnect);
			gkw.GetTransDataUnchangeTimeout (m_TransDataUnchangeTimeout);
			gkw.GetIsNoCountersQuery        (m_IsNoCountersQuery);
			gkw.GetIsStopWhenNonBegunTrans  (m_IsStopWhenNonBegunTrans);
			gkw.GetIsMithraFueling          (m_IsMithraFueling);
		}
		/// <summary>
		/// Builds a fresh array on each call, listing the holders in the order the fields are
		/// declared.
		/// </summary>
		public override IEnumerable<IValidatable> GetValidators()
		{
			return new IValidatable[]
			{
				m_IsSatellite,
				m_IsMultiplyPrice,
				m_IsIgnorMicroDisconnect,
				m_TransDataUnchangeTimeout,
				m_IsNoCountersQuery,
				m_IsStopWhenNonBegunTrans,
				m_IsMithraFueling
			};
		}
		#endregion
	}
}
