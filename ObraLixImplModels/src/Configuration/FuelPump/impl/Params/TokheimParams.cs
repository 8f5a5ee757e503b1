/*
 * Holds the model side of a pump's Tokheim settings: three decimal positions (counters, volume,
 * money), a resume flag and a rounding mode. UpdateImpl fetches the pump from the configurator and
 * copies all five values from its Tokheim params into local holders. Each setter rejects null and
 * otherwise forwards one value to the configurator under the pump Id. The setters do not touch the
 * holders, so the model shows a written value only after UpdateImpl runs again. GetValidators
 * exposes the five holders for validation.
 */
using System.Collections.Generic;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using ObraLix.Models.Configuration.FuelPump.Params;
using LibCoreCli;

namespace ObraLixImpl.Models.Configuration.FuelPump.impl.Params
{
    public class TokheimParams : ParamsBase, ITokheimParams
    {
        /// <summary>
        /// Decimal positions are uint, so a negative value cannot reach the configurator through
        /// these setters.
        /// </summary>
        private readonly ValidatableValue<uint?> m_CountersDecimalPos = new ValidatableValue<uint?>();
        
        private readonly ValidatableValue<uint?> m_VolumeDecimalPos = new ValidatableValue<uint?>();
        
        private readonly ValidatableValue<uint?> m_MoneyDecimalPos = new ValidatableValue<uint?>();
        
        private readonly ValidatableValue<bool?> m_IsResumePossible = new ValidatableValue<bool?>();
        
        private readonly ValidatableValue<TTokheimRounding?> m_Rounding = new ValidatableValue<TTokheimRounding?>();
        
        public TokheimParams(Id<CPump> PumpId, IGkFuelPumpConfigurator GkPumpConfigurator)
            : base(PumpId, GkPumpConfigurator)
        { }

        public IValidatableValue<uint?> CountersDecimalPos { get { return m_CountersDecimalPos; } }

        public Result SetCountersDecimalPos(uint? CountersDecimalPos)
        {
            // Null is refused with InvalidParameter, because the cast below would throw on it. The
            // same check guards every setter in this class.
            if(CountersDecimalPos == null)
                return ResCode.InvalidParameter;
            return m_GkPumpConfigurator.TokheimSetCountersDecimalPos(Id, (uint)CountersDecimalPos);
        }

        public IValidatableValue<uint?> VolumeDecimalPos { get { return m_VolumeDecimalPos; } }

        public Result SetVolumeDecimalPos(uint? VolumeDecimalPos)
        {
            if(VolumeDecimalPos == null)
                return ResCode.InvalidParameter;
            return m_GkPumpConfigurator.TokheimSetVolumeDecimalPos(Id, (uint)VolumeDecimalPos);
        }

        public IValidatableValue<uint?> MoneyDecimalPos { get { return m_MoneyDecimalPos; } }

        public Result SetMoneyDecimalPos(uint? MoneyDecimalPos)
        {
            if(MoneyDecimalPos == null)
                return ResCode.InvalidParameter;
            return m_GkPumpConfigurator.TokheimSetMoneyDecimalPos(Id, (uint)MoneyDecimalPos);
        }

        public IValidatableValue<bool?> IsResumePossible { get { return m_IsResumePossible; } }

        public Result SetIsResumePossible(bool? IsResumePossible)
        {
            if(IsResumePossible == null)
                return ResCode.InvalidParameter;
            return m_GkPumpConfigurator.TokheimSetIsResumePossible(Id, (bool)IsResumePossible);
        }

        public IValidatableValue<TTokheimRounding?> Rounding { get { return m_Rounding; } }

        public Result SetRounding(TTokheimRounding? Rounding)
        {
            if(Rounding == null)
                return ResCode.InvalidParameter;
            return m_GkPumpConfigurator.TokheimSetRounding(Id, (TTokheimRounding)Rounding);
        }

        /// <summary>
        /// Реальное обновление модели фетчем из fuel pump configurator
        /// </summary>
        protected override void UpdateImpl(IGkFuelPumpConfigurator ItemSource)
        {
            var pump = ItemSource.FetchItem(Id) as IGkFuelPump;
            // An item that is not an IGkFuelPump gives null from the as cast, which ends the
            // update with all five values unchanged.
            if (pump == null) return;
            var Tokheim = pump.GetTokheimParams();
            // If this pump has no Tokheim params, the method returns before any of the five
            // holders is read.
            if(Tokheim == null) return;
            // Each Get call fills the holder passed to it rather than returning a value.
            Tokheim.GetCountersDecimalPos(m_CountersDecimalPos);
            Tokheim.GetVolumeDecimalPos(m_VolumeDecimalPos);
            Tokheim.GetMoneyDecimalPos(m_MoneyDecimalPos);
            Tokheim.GetIsResumePossible(m_IsResumePossible);
            Tokheim.GetRounding(m_Rounding);
        }

        public override IEnumerable<IValidatable> GetValidators()
        {
            // Only the holders listed here are validated, so the set must cover every field that
            // needs validation.
            return new IValidatable[] { m_CountersDecimalPos,m_IsResumePossible,m_MoneyDecimalPos,m_Rounding,m_VolumeDecimalPos };
        }

    }
}
