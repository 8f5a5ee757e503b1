/*
 * Exposes one pump parameter, the controller kind, as a read-only validatable value. Changes go
 * through SetControllerKind, which returns a result.
 */
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using ObraLix.Models.Common;

namespace ObraLix.Models.Configuration.FuelPump.Params
{
    public interface ITatsunoStandardParams : IParams, IUpdatableModel<CPump>
    {
        IValidatableValue<TTatsunoStandardControllerKind?> ControllerKind { get; }

        CoreCli.Result SetControllerKind(TTatsunoStandardControllerKind? ControllerKind);
    }
}
