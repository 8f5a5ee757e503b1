/*
 * Holds the BlueSky parameter set of a pump as two nullable flags, each with a validatable
 * property and a setter that returns a Result.
 */
namespace ObraLix.Models.Configuration.FuelPump.Params
{
    using CoreCli;
    using CoreCs.BaseTypes;
    using CoreCs.Values.common.Value;

    using ObraLix.Models.Common;

    public interface IBlueSkyParams :
        IParams,
        IUpdatableModel<CPump>
    {
        #region PROPERTIES

        IValidatableValue<bool?> IsNozzleSensorInstalled { get; }

        IValidatableValue<bool?> IsOrderDoze { get; }

        #endregion

        #region METHODS

        Result SetIsNozzleSensorInstalled(bool? IsNozzleSensorInstalled);

        Result SetIsOrderDoze(bool? IsOrderDoze);

        #endregion
    }
}
