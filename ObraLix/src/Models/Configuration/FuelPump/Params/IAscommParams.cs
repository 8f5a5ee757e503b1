/*
 * Holds the Ascomm parameter set of a pump as three nullable unsigned values, each read through a
 * validatable property and changed by a setter that returns a Result.
 */
namespace ObraLix.Models.Configuration.FuelPump.Params
{
    using CoreCli;
    using CoreCs.BaseTypes;
    using CoreCs.Values.common.Value;

    using ObraLix.Models.Common;

    public interface IAscommParams :
        IParams,
        IUpdatableModel<CPump>
    {
        #region PROPERTIES

        IValidatableValue<uint?> MoneyDecimalPos { get; }

        IValidatableValue<uint?> PriceDecimalPos { get; }

        IValidatableValue<uint?> DelayBeforeNozzleDown { get; }

        #endregion

        #region METHODS

        Result SetMoneyDecimalPos(uint? MoneyDecimalPos);

        Result SetPriceDecimalPos(uint? PriceDecimalPos);

        Result SetDelayBeforeNozzleDown(uint? DelayBeforeNozzleDown);

        #endregion
    }
}
