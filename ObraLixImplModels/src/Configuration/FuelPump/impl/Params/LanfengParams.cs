/*
 * Holds the Lanfeng settings of one pump as validatable values and passes edits on to the pump
 * configurator. UpdateImpl looks up the pump by Id in the configurator and reads its Lanfeng
 * parameter block. It fills the three value holders in place and then refreshes the list of
 * allowed protocol versions. The Set methods never touch these holders. They forward a non-null
 * value to the configurator, so the local values change only on the next update.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using ObraLix.Models.Configuration.FuelPump.Params;
using LibCoreCli;
using ObraLix.Models.Helpers;

namespace ObraLixImpl.Models.Configuration.FuelPump.impl.Params
{
    public class LanfengParams : ParamsBase, ILanfengParams
    {
        #region Private members
        /// <summary>
        /// These fields are readonly and UpdateImpl fills them in place, so anything bound to these
        /// objects keeps the same reference across updates.
        /// </summary>
        private readonly ValidatableValue<uint?> m_PreValue = new ValidatableValue<uint?>();
        private readonly ValidatableValue<TPumpLanfengProtocolVersions?> m_ProtocolVersion =
            new ValidatableValue<TPumpLanfengProtocolVersions?>();
        private readonly ValidatableValue<bool?> m_IsIgnoreNozzleSensor = new ValidatableValue<bool?>();
        /// <summary>
        /// Holds the choices offered for ProtocolVersion. It stays one collection instance and is
        /// refreshed from the pump's parameter block on each update.
        /// </summary>
        private readonly Catel.Collections.FastObservableCollection<TPumpLanfengProtocolVersions?> m_AppropriateProtocolVersions =
            new Catel.Collections.FastObservableCollection<TPumpLanfengProtocolVersions?>();
        #endregion Private members

        #region Construction
        public LanfengParams(Id<CPump> PumpId, IGkFuelPumpConfigurator GkPumpConfigurator) : base(PumpId, GkPumpConfigurator)
        {
        }
        #endregion Construction

        #region ILanfengParams implementation
        public IValidatableValue<uint?> PreValue
        {
            get { return m_PreValue; }
        }

        public IValidatableValue<TPumpLanfengProtocolVersions?> ProtocolVersion
        {
            get { return m_ProtocolVersion; }
        }

        public IValidatableValue<bool?> IsIgnoreNozzleSensor
        {
            get { return m_IsIgnoreNozzleSensor; }
        }

        public ObservableCollection<TPumpLanfengProtocolVersions?> AppropriateProtocolVersions
        {
            get { return m_AppropriateProtocolVersions; }
        }

        /// <summary>
        /// A null argument is rejected with NOT_VALSPECIFIED before any configurator call.
        /// Otherwise the configurator's Result is returned unchanged, and the local PreValue holder
        /// is not written.
        /// </summary>
        public Result SetPreValue(uint? PreValue)
        {
            if (!PreValue.HasValue)
                return ResCode.NOT_VALSPECIFIED;
            return m_GkPumpConfigurator.LanfengSetPreValue(Id, PreValue.Value);
        }

        public Result SetProtocolVersion(TPumpLanfengProtocolVersions? ProtocolVersion)
        {
            if (!ProtocolVersion.HasValue)
                return ResCode.NOT_VALSPECIFIED;
            return m_GkPumpConfigurator.LanfengSetProtocolVersion(Id, ProtocolVersion.Value);
        }

        public Result SetIsIgnoreNozzleSensor(bool? IsIgnoreNozzleSensor)
        {
            if (!IsIgnoreNozzleSensor.HasValue)
                return ResCode.NOT_VALSPECIFIED;
            return m_GkPumpConfigurator.LanfengSetIsIgnoreNozzleSensor(Id, IsIgnoreNozzleSensor.Value);
        }
        #endregion ILanfengParams implementation

        #region ParamsBase overrides
        protected override void UpdateImpl(IGkFuelPumpConfigurator ItemSource)
        {
            // The method returns with every held value and the version list unchanged if the Id is
            // not found, if the item is not an IGkFuelPump, or if the pump has no Lanfeng block.
            var gk_pump = ItemSource.FetchItem(Id) as IGkFuelPump;
            if (null == gk_pump) return;

            var gk_lanfeng_params = gk_pump.GetLanfengParams();
            if (null == gk_lanfeng_params) return;

            gk_lanfeng_params.GetPreValue(m_PreValue);
            gk_lanfeng_params.GetProtocolVersion(m_ProtocolVersion);
            gk_lanfeng_params.GetIsIgnoreNozzleSensor(m_IsIgnoreNozzleSensor);
            UpdateModelHelper.UpdateList(m_AppropriateProtocolVersions,
                gk_lanfeng_params.GetAppropriateLanfengProtocolVersions());
        }

        /// <summary>
        /// The list of appropriate protocol versions is not a validator, so only the three edited
        /// values are returned, in a new array on each call.
        /// </summary>
        public override IEnumerable<IValidatable> GetValidators()
        {
            return new IValidatable[]
                       {
                           m_PreValue,
                           m_ProtocolVersion,
                           m_IsIgnoreNozzleSensor
                       };
        }
        #endregion ParamsBase overrides
    }
}
