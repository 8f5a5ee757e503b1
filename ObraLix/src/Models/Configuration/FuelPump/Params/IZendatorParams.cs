/*
 * Extends IParams with eight settings: two nullable unsigned divisors, five nullable flags and a
 * nullable version choice. Each is exposed read-only as a validatable value and changes only
 * through its paired setter, which returns a CoreCli.Result.
 */
namespace ObraLix.Models.Configuration.FuelPump.Params
{
    using CoreCs.Values.common.Value;

    public interface IZendatorParams : IParams
    {
        IValidatableValue<uint?> CurDataMoneyDivisor { get; }
        CoreCli.Result SetCurDataMoneyDivisor(uint? CurDataMoneyDivisor);

        IValidatableValue<uint?> CurDataVolumeDivisor { get; }
        CoreCli.Result SetCurDataVolumeDivisor(uint? CurDataVolumeDivisor);

        IValidatableValue<bool?> IsCurDataInMoney { get; }
        CoreCli.Result SetIsCurDataInMoney(bool? IsCurDataInMoney);

        IValidatableValue<bool?> IsIgnoreNozzle { get; }
        CoreCli.Result SetIsIgnoreNozzle(bool? IsIgnoreNozzle);

        IValidatableValue<bool?> IsIgnoreFinalSum { get; }
        CoreCli.Result SetIsIgnoreFinalSum(bool? IsIgnoreFinalSum);

        /// <summary>
        /// The B-state and C-state totals flags are separate members, so each state is set on its
        /// own.
        /// </summary>
        IValidatableValue<bool?> IsDontGetTotalsInBState { get; }
        CoreCli.Result SetIsDontGetTotalsInBState(bool? IsDontGetTotalsInBState);

        IValidatableValue<bool?> IsDontGetTotalsInCState { get; }
        CoreCli.Result SetIsDontGetTotalsInCState(bool? IsDontGetTotalsInCState);

        IValidatableValue<TZendatorVersion?> Version { get; }
        CoreCli.Result SetVersion(TZendatorVersion? Version);
    }
}
