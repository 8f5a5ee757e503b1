/*
 * Adds a nullable second-side flag and a nullable unsigned density to IParams, each with its own
 * setter.
 */
namespace ObraLix.Models.Configuration.FuelPump.Params
{
    using CoreCs.Values.common.Value;

    public interface IPumpControlGc22Params : IParams
    {
        IValidatableValue<bool?> IsSecondSide { get; }
        CoreCli.Result SetIsSecondSide(bool? IsSecondSide);

        IValidatableValue<uint?> Density { get; }
        CoreCli.Result SetDensity(uint? Density);
    }
}
