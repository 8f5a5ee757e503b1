/*
 * Extends IParams with two nullable flags and a nullable unsigned timeout. Each is read as a
 * validatable value and changed through a setter that returns a CoreCli.Result.
 */
namespace ObraLix.Models.Configuration.FuelPump.Params
{
    using CoreCs.Values.common.Value;

    public interface IS4DartParams : IParams
    {
        IValidatableValue<bool?> IsIgnorMicroDisconnect { get; }
        CoreCli.Result SetIsIgnorMicroDisconnect(bool? IsIgnorMicroDisconnect);

        IValidatableValue<uint?> TransDataUnchangeTimeout { get; }
        CoreCli.Result SetTransDataUnchangeTimeout(uint? TransDataUnchangeTimeout);

        IValidatableValue<bool?> IsNoCountersQuery { get; }
        CoreCli.Result SetIsNoCountersQuery(bool? IsNoCountersQuery);
    }
}
