/*
 * Mirrors the TA_KZN rounding setting of one pump. UpdateImpl copies the setting from the
 * configurator's pump into m_Rounding, and the Rounding property exposes that holder. SetRounding
 * sends a new value back to the configurator under this pump's Id.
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
    public class TA_KZNParams : ParamsBase, ITA_KZNParams
    {
        /// <summary>
        /// Only UpdateImpl fills this holder. SetRounding does not write it, so a change shows up
        /// here only after the next update.
        /// </summary>
        private readonly ValidatableValue<TTA_KznRounding?> m_Rounding = new ValidatableValue<TTA_KznRounding?>();
        
        public TA_KZNParams(Id<CPump> PumpId, IGkFuelPumpConfigurator GkPumpConfigurator)
            : base(PumpId, GkPumpConfigurator)
        { }

        public IValidatableValue<TTA_KznRounding?> Rounding { get { return m_Rounding; } }

        public Result SetRounding(TTA_KznRounding? Rounding)
        {
            // A null rounding cannot be sent, so the configurator is not called and
            // InvalidParameter is returned.
            if(Rounding == null)
                return ResCode.InvalidParameter;
            return m_GkPumpConfigurator.TA_KZNSetRounding(Id, (TTA_KznRounding)Rounding);
        }

        /// <summary>
        /// Реальное обновление модели фетчем из fuel pump configurator
        /// </summary>
        protected override void UpdateImpl(IGkFuelPumpConfigurator ItemSource)
        {
            var pump = ItemSource.FetchItem(Id) as IGkFuelPump;
            // If the fetched item is missing or is not an IGkFuelPump, m_Rounding keeps its
            // previous value.
            if (pump == null) return;
            var TA_KZN = pump.GetTA_KZNParams();
            if(TA_KZN == null) return;
            TA_KZN.GetRounding(m_Rounding);

        }

        public override IEnumerable<IValidatable> GetValidators()
        {
            return new IValidatable[] { m_Rounding };
        }

    }
}
