/*
 * Extends IParams with three nullable unsigned digit counts for volume, price and sum, a nullable
 * pause flag and a nullable rounding choice. Each value is read-only here and changes only through
 * its paired setter.
 */
namespace ObraLix.Models.Configuration.FuelPump.Params
{
    using CoreCs.Values.common.Value;
    using VelveTo.Configurator;

    public interface ISankiAztParams : IParams
    {
        IValidatableValue<uint?> VolumeDigits { get; }
        CoreCli.Result SetVolumeDigits(uint? VolumeDigits);

        IValidatableValue<uint?> PriceDigits { get; }
        CoreCli.Result SetPriceDigits(uint? PriceDigits);

        IValidatableValue<uint?> SumDigits { get; }
        CoreCli.Result SetSumDigits(uint? SumDigits);

        IValidatableValue<bool?> IsPause { get; }
        CoreCli.Result SetIsPause(bool? IsPause);

        IValidatableValue<TSankiAztRounding?> Rounding { get; }
        CoreCli.Result SetRounding(TSankiAztRounding? Rounding);
    }
}
