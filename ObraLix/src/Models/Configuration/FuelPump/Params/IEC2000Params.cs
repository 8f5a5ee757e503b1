/*
 * Holds the EC2000 parameter set of a pump: one nullable unsigned divisor and three nullable
 * flags, each with a setter that returns a Result.
 */
namespace ObraLix.Models.Configuration.FuelPump.Params
{
    using CoreCli;
    using CoreCs.BaseTypes;
    using CoreCs.Values.common.Value;

    using ObraLix.Models.Common;

    public interface IEC2000Params :
        IParams,
        IUpdatableModel<CPump>
    {
        #region PROPERTIES

        /// <summary>
        /// The same divisor and ignore flags also appear in IEuroPumpParams, but the two interfaces
        /// share no base other than IParams and IUpdatableModel&lt;CPump&gt;.
        /// </summary>
        IValidatableValue<uint?> CurDataMoneyDivisor { get; }

        IValidatableValue<bool?> IsCurDataInMoney { get; }

        IValidatableValue<bool?> IsIgnoreNozzle { get; }

        IValidatableValue<bool?> IsIgnoreFinalSum { get; }

        #endregion

        #region METHODS

        Result SetCurDataMoneyDivisor(uint? CurDataMoneyDivisor);

        Result SetIsCurDataInMoney(bool? IsCurDataInMoney);

        Result SetIsIgnoreNozzle(bool? IsIgnoreNozzle);

        Result SetIsIgnoreFinalSum(bool? IsIgnoreFinalSum);

        #endregion
    }
}
