/*
 * Holds two PumpControl GC22 settings of one pump, a second-side flag and a density value, and
 * forwards edits to the pump configurator. UpdateImpl reads both values from the pump's GC22
 * parameter block into the readonly holders in place. SetIsSecondSide and SetDensity reject null
 * with NOT_VALSPECIFIED and otherwise return the configurator's Result without touching the
 * holders.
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
    public class PumpControlGC22Params : ParamsBase, IPumpControlGc22Params
    {
        #region Private members
        private readonly ValidatableValue<bool?> m_IsSecondSide = new ValidatableValue<bool?>();
        private readonly ValidatableValue<uint?> m_Density = new ValidatableValue<uint?>();
        #endregion Private members

        #region Construction
        public PumpControlGC22Params(Id<CPump> PumpId, IGkFuelPumpConfigurator GkPumpConfigurator)
            : base(PumpId, GkPumpConfigurator)
        {
        }
        #endregion Construction

        #region IPumpControlGC22Params implementation
        public IValidatableValue<bool?> IsSecondSide
        {
            get { return m_IsSecondSide; }
        }

        public IValidatableValue<uint?> Density
        {
            get { return m_Density; }
        }
        #endregion IPumpControlGC22Params implementation

        #region ParamsBase overrides
        protected override void UpdateImpl(IGkFuelPumpConfigurator ItemSource)
        {
            // Nothing is changed if the pump is absent, is not an IGkFuelPump, or lacks a GC22
            // block.
            var gk_pump = ItemSource.FetchItem(Id) as IGkFuelPump;
            if (null == gk_pump) return;

            var gk_pump_control_gc22_params = gk_pump.GetPumpControlGC22Params();
            if (null == gk_pump_control_gc22_params) return;

            gk_pump_control_gc22_params.GetIsSecondSide(m_IsSecondSide);
            gk_pump_control_gc22_params.GetDensity(m_Density);
        }

        public Result SetIsSecondSide(bool? IsSecondSide)
        {
            if (!IsSecondSide.HasValue)
                return ResCode.NOT_VALSPECIFIED;
            return m_GkPumpConfigurator.PumpControlGC22SetIsSecondSide(Id, IsSecondSide.Value);
        }

        /// <summary>
        /// Only presence is checked here, and no range is applied to the number before it is sent,
        /// so SetDensity(0) reaches the configurator.
        /// </summary>
        public Result SetDensity(uint? Density)
        {
            if (!Density.HasValue)
                return ResCode.NOT_VALSPECIFIED;
            return m_GkPumpConfigurator.PumpControlGC22SetDensity(Id, Density.Value);
        }


        /// <summary>
        /// Both holders are returned, in a new array built on each call.
        /// </summary>
        public override IEnumerable<IValidatable> GetValidators()
        {
            return new IValidatable[]
                       {
                           m_IsSecondSide,
                           m_Density
                       };
        }
        #endregion ParamsBase overrides
    }
}
