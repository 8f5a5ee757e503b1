/*
 * Holds the EuroPump parameter set of a pump: a nullable unsigned divisor and three nullable
 * flags, each with a setter that returns a Result.
 */
namespace ObraLix.Models.Configuration.FuelPump.Params
{
    using CoreCli;
    using CoreCs.BaseTypes;
    using CoreCs.Values.common.Value;

    using ObraLix.Models.Common;

    public interface IEuroPumpParams :
        IParams,
        IUpdatableModel<CPump>
    {
        #region PROPERTIES

        IValidatableValue<uint?> CurDataMoneyDivisor { get; }

        IValidatableValue<bool?> IsIgnoreNozzle { get; }

        /// <summary>
        /// IsUsePriceLevel2 is the only value here that IEC2000Params lacks; that interface has
        /// IsCurDataInMoney in its place.
        /// </summary>
        IValidatableValue<bool?> IsUsePriceLevel2 { get; }

        IValidatableValue<bool?> IsIgnoreFinalSum { get; }

        #endregion

        #region METHODS

        Result SetCurDataMoneyDivisor(uint? CurDataMoneyDivisor);

        Result SetIsIgnoreNozzle(bool? IsIgnoreNozzle);

        Result SetIsUsePriceLevel2(bool? IsUsePriceLevel2);

        Result SetIsIgnoreFinalSum(bool? IsIgnoreFinalSum);

        #endregion
    }
}
