/*
 * Adds to IParams a single nullable rounding choice, read as a validatable value and set through
 * SetRounding.
 */
namespace ObraLix.Models.Configuration.FuelPump.Params
{
    using CoreCs.Values.common.Value;
    using VelveTo.Configurator;

    public interface ITA_KZNParams : IParams
    {
        IValidatableValue<TTA_KznRounding?> Rounding { get; }
        CoreCli.Result SetRounding(TTA_KznRounding? Rounding);
    }
}
