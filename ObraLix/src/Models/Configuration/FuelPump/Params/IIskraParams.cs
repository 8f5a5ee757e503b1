/*
 * Extends IParams with four nullable flags and two nullable enum choices, protocol and rounding.
 * Every getter is read-only, so the paired setter, which returns a CoreCli.Result, is the only way
 * this interface offers to change a value.
 */
namespace ObraLix.Models.Configuration.FuelPump.Params
{
    using CoreCs.Values.common.Value;
    using VelveTo.Configurator;

    public interface IIskraParams : IParams
    {
        IValidatableValue<bool?> IsNoCountersQuery { get; }
        CoreCli.Result SetIsNoCountersQuery(bool? IsNoCountersQuery);

        IValidatableValue<bool?> IsResumePossible { get; }
        CoreCli.Result SetIsResumePossible(bool? IsResumePossible);

        IValidatableValue<bool?> IsReverseCountdown { get; }
        CoreCli.Result SetIsReverseCountdown(bool? IsReverseCountdown);

        IValidatableValue<bool?> IsInverseNozzle { get; }
        CoreCli.Result SetIsInverseNozzle(bool? IsInverseNozzle);

        IValidatableValue<TIskraProtocols?> Protocol { get; }
        CoreCli.Result SetProtocol(TIskraProtocols? Protocol);

        IValidatableValue<TIskraRounding?> Rounding { get; }
        CoreCli.Result SetRounding(TIskraRounding? Rounding);
    }
}
