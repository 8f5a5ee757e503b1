/*
 * Holds the Adast parameter set of a pump. As an IParams, it can be held in IFuelPump.Params, and
 * each value has a matching setter that returns a Result.
 */
namespace ObraLix.Models.Configuration.FuelPump.Params
{
    using CoreCli;
    using CoreCs.BaseTypes;
    using CoreCs.Values.common.Value;

    using ObraLix.Models.Common;

    public interface IAdastParams :
        IParams,
        IUpdatableModel<CPump>
    {
        #region PROPERTIES

        IValidatableValue<uint?> CountersDivisor { get; }

        IValidatableValue<bool?> IsQueryElectronicCounters { get; }

        #endregion

        #region METHODS

        /// <summary>
        /// Takes uint?, so null can be passed as well as any unsigned count.
        /// </summary>
        Result SetCountersDivisor(uint? CountersDivisor);

        Result SetIsQueryElectronicCounters(bool? IsQueryElectronicCounters);

        #endregion
    }
}
