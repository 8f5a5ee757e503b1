/*
 * Holds the Censtar parameter set of a pump: one nullable unsigned ControlChannel value and its
 * setter, which returns a Result.
 */
namespace ObraLix.Models.Configuration.FuelPump.Params
{
    using CoreCli;
    using CoreCs.BaseTypes;
    using CoreCs.Values.common.Value;

    using ObraLix.Models.Common;

    public interface ICenstarParams :
        IParams,
        IUpdatableModel<CPump>
    {
        #region PROPERTIES

        IValidatableValue<uint?> ControlChannel { get; }

        #endregion

        #region METHODS

        Result SetControlChannel(uint? ControlChannel);

        #endregion
    }
}
