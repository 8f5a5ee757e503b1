/*
 * Keeps one pump's Gascomm settings, two decimal positions and a delay, as validatable unsigned
 * values. Each setter rejects null and otherwise forwards the value through the pump configurator
 * for this pump's Id. The fields themselves change only when UpdateImpl reads the pump's Gascomm
 * parameters. GetValidators returns all three fields.
 */
using System.Collections.Generic;
using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.FuelPump.Params;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using CoreCli;

namespace ObraLixImpl.Models.Configuration.FuelPump.impl.Params
{
    public class GascommParams: ParamsBase, IGascommParams
    {
        #region Variables
        /// <summary>
        /// The fields are declared in a different order from the properties. GetValidators follows
        /// this declaration order.
        /// </summary>
        private readonly ValidatableValue<uint?> m_DelayBeforeNozzleDown = new ValidatableValue<uint?>();
        private readonly ValidatableValue<uint?> m_MoneyDecimalPos = new ValidatableValue<uint?>();
        private readonly ValidatableValue<uint?> m_PriceDecimalPos = new ValidatableValue<uint?>();
        #endregion
        
        public GascommParams(Id<CPump> PumpId, IGkFuelPumpConfigurator GkPumpConfigurator) : base(PumpId, GkPumpConfigurator)
        {
        }
        #region Value Accessors
        public IValidatableValue<uint?> MoneyDecimalPos { get { return m_MoneyDecimalPos; } }
        public Result SetMoneyDecimalPos(uint? MoneyDecimalPos)
        {
            // Null gives ResCode.DbNullValue and no call. Any uint, including 0, goes to the
            // configurator unchecked here.
            if (!MoneyDecimalPos.HasValue) return ResCode.DbNullValue;
            return m_GkPumpConfigurator.GascommSetMoneyDecimalPos(Id, MoneyDecimalPos.Value);
        }

        public IValidatableValue<uint?> PriceDecimalPos { get { return m_PriceDecimalPos; } }
        public Result SetPriceDecimalPos(uint? PriceDecimalPos)
        {
            if (!PriceDecimalPos.HasValue) return ResCode.DbNullValue;
            return m_GkPumpConfigurator.GascommSetPriceDecimalPos(Id, PriceDecimalPos.Value);
        }

        public IValidatableValue<uint?> DelayBeforeNozzleDown { get { return m_DelayBeforeNozzleDown; } }
        public Result SetDelayBeforeNozzleDown(uint? DelayBeforeNozzleDown)
        {
            if (!DelayBeforeNozzleDown.HasValue) return ResCode.DbNullValue;
            return m_GkPumpConfigurator.GascommSetDelayBeforeNozzleDown(Id, DelayBeforeNozzleDown.Value);
        }
        #endregion

        /// <summary>
        /// Fetches this pump and, if it is an IGkFuelPump with Gascomm parameters, fills the three
        /// fields. Otherwise it returns and the fields keep what they held.
        /// </summary>
        protected override void UpdateImpl(IGkFuelPumpConfigurator ItemSource)
        {
            var gkFuelPump = ItemSource.FetchItem(Id) as IGkFuelPump;
            if (gkFuelPump == null) return;
            var gkParams = gkFuelPump.GetGascommParams();
            if (gkParams == null) return;
            gkParams.GetMoneyDecimalPos(m_MoneyDecimalPos);
            gkParams.GetPriceDecimalPos(m_PriceDecimalPos);
            gkParams.GetDelayBeforeNozzleDown(m_DelayBeforeNozzleDown);
        }

        /// <summary>
        /// A new array of the three fields on each call. A new setting must be added here as well
        /// as in UpdateImpl.
        /// </summary>
        public override IEnumerable<IValidatable> GetValidators() { return new IValidatable[] { m_DelayBeforeNozzleDown, m_MoneyDecimalPos, m_PriceDecimalPos }; }
    }
}
