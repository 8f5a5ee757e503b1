/*
 * Keeps a model copy of one pump's Tatsuno standard controller kind. UpdateImpl reads the kind
 * from the configurator into m_ControllerKind, and ControllerKind exposes that holder.
 * SetControllerKind writes a new kind to the configurator for this pump's Id.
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
    public class TatsunoStandardParams : ParamsBase, ITatsunoStandardParams
    {
        /// <summary>
        /// The configurator's params object fills this holder in place. SetControllerKind leaves it
        /// untouched, so it reflects a write only after the next UpdateImpl.
        /// </summary>
        private readonly ValidatableValue<TTatsunoStandardControllerKind?> m_ControllerKind = new ValidatableValue<TTatsunoStandardControllerKind?>();

        public TatsunoStandardParams(Id<CPump> PumpId, IGkFuelPumpConfigurator GkPumpConfigurator)
            : base(PumpId, GkPumpConfigurator)
        { }

        public IValidatableValue<TTatsunoStandardControllerKind?> ControllerKind { get { return m_ControllerKind; } }

        public Result SetControllerKind(TTatsunoStandardControllerKind? ControllerKind)
        {
            // Null is rejected with InvalidParameter before the cast, because casting a null
            // nullable to its underlying type throws.
            if(ControllerKind == null)
                return ResCode.InvalidParameter;
            return m_GkPumpConfigurator.TatsunoStandardSetControllerKind(Id, (TTatsunoStandardControllerKind)ControllerKind);
        }

        /// <summary>
        /// Реальное обновление модели фетчем из fuel pump configurator
        /// </summary>
        protected override void UpdateImpl(IGkFuelPumpConfigurator ItemSource)
        {
            var pump = ItemSource.FetchItem(Id) as IGkFuelPump;
            if (pump == null) return;
            var tatsunoStandardParams = pump.GetTatsunoStandardParams();
            // A pump without Tatsuno standard params keeps the previous controller kind unchanged.
            if(tatsunoStandardParams == null) return;
            tatsunoStandardParams.GetControllerKind(m_ControllerKind);

        }

        public override IEnumerable<IValidatable> GetValidators()
        {
            return new IValidatable[] { m_ControllerKind };
        }
    }
}
