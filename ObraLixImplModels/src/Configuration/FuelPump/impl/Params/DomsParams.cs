/*
 * Keeps one pump's Doms settings as validatable values and sends changes to the pump configurator.
 * Each Set method passes one value to the configurator under this pump's Id and returns the
 * configurator's Result. It does not change the local field, which changes only when UpdateImpl
 * copies values back from the pump item. GetValidators hands out the same five fields so they can
 * be checked together.
 */
using System.Collections.Generic;
using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.FuelPump.Params;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using CoreCli;

namespace ObraLixImpl.Models.Configuration.FuelPump.impl.Params
{
    public class DomsParams: ParamsBase, IDomsParams
    {
        #region Variables
        /// <summary>
        /// Each field is readonly and created once, so UpdateImpl can only fill it in place. A
        /// reference handed out by a property keeps tracking later refreshes.
        /// </summary>
        private readonly ValidatableValue<string> m_DomsIP = new ValidatableValue<string>();
        private readonly ValidatableValue<string> m_PosPassword = new ValidatableValue<string>();
        private readonly ValidatableValue<uint?> m_CountryCode = new ValidatableValue<uint?>();
        private readonly ValidatableValue<uint?> m_PosId = new ValidatableValue<uint?>();
        private readonly ValidatableValue<uint?> m_PriceGroupId = new ValidatableValue<uint?>();
        #endregion

        public DomsParams(Id<CPump> PumpId, IGkFuelPumpConfigurator GkPumpConfigurator) : base(PumpId, GkPumpConfigurator)
        {
        }

        #region Value Accessors
        public IValidatableValue<string> DomsIP { get { return m_DomsIP; } }
        /// <summary>
        /// The string is forwarded as given, with no null check here, unlike the numeric setters
        /// below.
        /// </summary>
        public Result SetDomsIP(string DomsIP) { return m_GkPumpConfigurator.DomsSetDomsIP(Id, DomsIP); }
        public IValidatableValue<string> PosPassword { get { return m_PosPassword; } }
        public Result SetPosPassword(string PosPassword) { return m_GkPumpConfigurator.DomsSetPosPassword(Id, PosPassword); }
        public IValidatableValue<uint?> CountryCode { get { return m_CountryCode; } }
        public Result SetCountryCode(uint? CountryCode)
        {
            // A null code returns ResCode.DbNullValue without calling the configurator, so nothing
            // is written.
            if (!CountryCode.HasValue) return ResCode.DbNullValue;
            return m_GkPumpConfigurator.DomsSetCountryCode(Id, CountryCode.Value);
        }

        public IValidatableValue<uint?> PosId { get { return m_PosId; } }
        public Result SetPosId(uint? PosId)
        {
            if (!PosId.HasValue) return ResCode.DbNullValue;
            return m_GkPumpConfigurator.DomsSetPosId(Id, PosId.Value);
        }

        public IValidatableValue<uint?> PriceGroupId { get { return m_PriceGroupId; } }
        public Result SetPriceGroupId(uint? PriceGroupId)
        {
            if (!PriceGroupId.HasValue) return ResCode.DbNullValue;
            return m_GkPumpConfigurator.DomsSetPriceGroupId(Id, PriceGroupId.Value);
        }
        #endregion
        
        /// <summary>
        /// Returns early if the fetched item is missing, is not an IGkFuelPump, or has no Doms
        /// parameters. In that case every field keeps its previous content.
        /// </summary>
        protected override void UpdateImpl(IGkFuelPumpConfigurator ItemSource)
        {
            var gkFuelPump = ItemSource.FetchItem(Id) as IGkFuelPump;
            if (gkFuelPump == null) return;
            var gkParams = gkFuelPump.GetDomsParams();
            if (gkParams == null) return;
            gkParams.GetDomsIP(m_DomsIP);
            gkParams.GetPosPassword(m_PosPassword);
            gkParams.GetCountryCode(m_CountryCode);
            gkParams.GetPosId(m_PosId);
            gkParams.GetPriceGroupId(m_PriceGroupId);
        }

        /// <summary>
        /// A new array is built on each call. A field added to this class must be listed here and
        /// in UpdateImpl to be validated and refreshed.
        /// </summary>
        public override IEnumerable<IValidatable> GetValidators() { return new IValidatable[] { m_DomsIP, m_PosPassword, m_CountryCode, m_PosId, m_PriceGroupId }; }
    }
}
