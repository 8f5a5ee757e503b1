/*
 * Holds the Fornovo parameter set of a pump as two nullable flags, each read through a validatable
 * property and changed by a setter that returns a Result.
 */
namespace ObraLix.Models.Configuration.FuelPump.Params
{
    using CoreCli;
    using CoreCs.BaseTypes;
    using CoreCs.Values.common.Value;

    using ObraLix.Models.Common;

    public interface IFornovoParams :
        IParams,
        IUpdatableModel<CPump>
    {
        #region PROPERTIES

        IValidatableValue<bool?> IsCountersQuery { get; }

        IValidatableValue<bool?> IsEnableOrdBySum { get; }

        #endregion

        #region METHODS

        Result SetIsCountersQuery(bool? IsCountersQuery);

        Result SetIsEnableOrdBySum(bool? IsEnableOrdBySum);

        #endregion
    }
}
