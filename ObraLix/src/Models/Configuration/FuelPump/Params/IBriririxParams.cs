/*
 * Adds to IParams one nullable slowdown volume, read as a validatable value and changed through
 * its setter.
 */
namespace ObraLix.Models.Configuration.FuelPump.Params
{
    using CoreCs.Values.common.Value;

    public interface IBriririxParams : IParams
    {
        IValidatableValue<uint?> SlowdownVolume { get; }
        CoreCli.Result SetSlowdownVolume(uint? SlowdownVolume);
    }
}
