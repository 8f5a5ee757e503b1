/*
 * Keeps one pump's two Fornovo flags as validatable values. The setters reject null and otherwise
 * write the flag through the pump configurator under this pump's Id. UpdateImpl copies the pump's
 * current flags back into the fields, and GetValidators exposes both.
 */
using System.Collections.Generic;
using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.FuelPump.Params;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using CoreCli;

namespace ObraLixImpl.Models.Configuration.FuelPump.impl.Params
{
    public class FornovoParams: ParamsBase, IFornovoParams
    {
        #region Variables
        private readonly ValidatableValue<bool?> m_IsCountersQuery = new ValidatableValue<bool?>();
        private readonly ValidatableValue<bool?> m_IsEnableOrdBySum = new ValidatableValue<bool?>();
        #endregion

        public FornovoParams(Id<CPump> PumpId, IGkFuelPumpConfigurator GkPumpConfigurator) : base(PumpId, GkPumpConfigurator)
        {
        }

        #region Value Accessors
        public IValidatableValue<bool?> IsCountersQuery { get { return m_IsCountersQuery; } }
        public Result SetIsCountersQuery(bool? IsCountersQuery)
        {
            // Null returns ResCode.DbNullValue and writes nothing. True or false is sent on and
            // the configurator's Result is returned.
            if (!IsCountersQuery.HasValue) return ResCode.DbNullValue;
            return m_GkPumpConfigurator.FornovoSetIsCountersQuery(Id, IsCountersQuery.Value);
        }

        public IValidatableValue<bool?> IsEnableOrdBySum { get { return m_IsEnableOrdBySum; } }
        public Result SetIsEnableOrdBySum(bool? IsEnableOrdBySum)
        {
            if (!IsEnableOrdBySum.HasValue) return ResCode.DbNullValue;
            return m_GkPumpConfigurator.FornovoSetIsEnableOrdBySum(Id, IsEnableOrdBySum.Value);
        }
        #endregion

        /// <summary>
        /// Both flags are read only when the pump exists as an IGkFuelPump and has Fornovo
        /// parameters. Otherwise both keep their prior content.
        /// </summary>
        protected override void UpdateImpl(IGkFuelPumpConfigurator ItemSource)
        {
            var gkFuelPump = ItemSource.FetchItem(Id) as IGkFuelPump;
            if (gkFuelPump == null) return;
            var gkParams = gkFuelPump.GetFornovoParams();
            if (gkParams == null) return;
            gkParams.GetIsCountersQuery(m_IsCountersQuery);
            gkParams.GetIsEnableOrdBySum(m_IsEnableOrdBySum);
        }

        /// <summary>
        /// Returns both flags, the same pair UpdateImpl fills.
        /// </summary>
        public override IEnumerable<IValidatable> GetValidators() { return new IValidatable[] { m_IsCountersQuery, m_IsEnableOrdBySum }; }
    }
}
