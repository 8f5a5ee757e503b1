/*
 * Mirrors two boolean settings of one pump, IsSetDoseFromTrk and IsStartFromTrk. UpdateImpl reads
 * both from the pump's Tim params into local holders. The setters forward single values to the
 * configurator by pump Id, and GetValidators hands both holders out for validation.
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
    public class TimParams : ParamsBase, ITimParams
    {
        /// <summary>
        /// UpdateImpl is the only place in this class that fills either holder; the setters never
        /// do.
        /// </summary>
        private readonly ValidatableValue<bool?> m_IsSetDoseFromTrk = new ValidatableValue<bool?>();
        
        private readonly ValidatableValue<bool?> m_IsStartFromTrk = new ValidatableValue<bool?>();
        
        public TimParams(Id<CPump> PumpId, IGkFuelPumpConfigurator GkPumpConfigurator)
            : base(PumpId, GkPumpConfigurator)
        { }

        public IValidatableValue<bool?> IsSetDoseFromTrk { get { return m_IsSetDoseFromTrk; } }

        public Result SetIsSetDoseFromTrk(bool? IsSetDoseFromTrk)
        {
            // Null is refused rather than cast, since casting a null bool? throws.
            if(IsSetDoseFromTrk == null)
                return ResCode.InvalidParameter;
            return m_GkPumpConfigurator.TimSetIsSetDoseFromTrk(Id, (bool)IsSetDoseFromTrk);
        }

        public IValidatableValue<bool?> IsStartFromTrk { get { return m_IsStartFromTrk; } }

        public Result SetIsStartFromTrk(bool? IsStartFromTrk)
        {
            if(IsStartFromTrk == null)
                return ResCode.InvalidParameter;
            return m_GkPumpConfigurator.TimSetIsStartFromTrk(Id, (bool)IsStartFromTrk);
        }

        /// <summary>
        /// Реальное обновление модели фетчем из fuel pump configurator
        /// </summary>
        protected override void UpdateImpl(IGkFuelPumpConfigurator ItemSource)
        {
            var pump = ItemSource.FetchItem(Id) as IGkFuelPump;
            if (pump == null) return;
            var Tim = pump.GetTimParams();
            // If the pump or its Tim params are missing, neither flag is touched and both keep
            // their last fetched values.
            if(Tim == null) return;
            Tim.GetIsSetDoseFromTrk(m_IsSetDoseFromTrk);
            Tim.GetIsStartFromTrk(m_IsStartFromTrk);
        }

        public override IEnumerable<IValidatable> GetValidators()
        {
            // Only the holders listed here take part in validation.
            return new IValidatable[] { m_IsSetDoseFromTrk,m_IsStartFromTrk };
        }

    }
}
