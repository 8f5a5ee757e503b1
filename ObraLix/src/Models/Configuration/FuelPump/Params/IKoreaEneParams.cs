/*
 * Adds to IParams one nullable flag for a seven-digit display, changed through its setter.
 */
namespace ObraLix.Models.Configuration.FuelPump.Params
{
    using CoreCs.Values.common.Value;

    public interface IKoreaEneParams : IParams
    {
        IValidatableValue<bool?> IsSevenDigitsDisplay { get; }
        CoreCli.Result SetIsSevenDigitsDisplay(bool? IsSevenDigitsDisplay);
    }
}
