/*
 * Adds two nullable flags to IParams, each read as a validatable value and changed through its own
 * setter, which returns a CoreCli.Result.
 */
namespace ObraLix.Models.Configuration.FuelPump.Params
{
    using CoreCs.Values.common.Value;

    public interface IKwangShinParams : IParams
    {
        IValidatableValue<bool?> IsSendPrice { get; }
        CoreCli.Result SetIsSendPrice(bool? IsSendPrice);

        IValidatableValue<bool?> IsSendOrderDoze { get; }
        CoreCli.Result SetIsSendOrderDoze(bool? IsSendOrderDoze);
    }
}
