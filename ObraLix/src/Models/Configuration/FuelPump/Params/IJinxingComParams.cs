/*
 * Adds to IParams a nullable unsigned density, read as a validatable value and set through
 * SetDensity.
 */
namespace ObraLix.Models.Configuration.FuelPump.Params
{
    using CoreCs.Values.common.Value;

    public interface IJinxingComParams : IParams
    {
        IValidatableValue<uint?> Density { get; }
        CoreCli.Result SetDensity(uint? Density);
    }
}
