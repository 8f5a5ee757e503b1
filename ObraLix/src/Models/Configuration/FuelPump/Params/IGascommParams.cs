/*
 * Extends IParams with three nullable unsigned settings. Each is exposed as a read-only
 * validatable value and paired with a setter that returns a CoreCli.Result.
 */
namespace ObraLix.Models.Configuration.FuelPump.Params
{
    using CoreCs.Values.common.Value;

    public interface IGascommParams : IParams
    {
        IValidatableValue<uint?> MoneyDecimalPos { get; }
        CoreCli.Result SetMoneyDecimalPos(uint? MoneyDecimalPos);

        IValidatableValue<uint?> PriceDecimalPos { get; }
        CoreCli.Result SetPriceDecimalPos(uint? PriceDecimalPos);


        IValidatableValue<uint?> DelayBeforeNozzleDown { get; }
        CoreCli.Result SetDelayBeforeNozzleDown(uint? DelayBeforeNozzleDown);
    }
}
