/*
 * Extends IParams with four nullable flags. Each is exposed read-only as a validatable value and
 * is changed only through its paired setter, which returns a CoreCli.Result.
 */
namespace ObraLix.Models.Configuration.FuelPump.Params
{
    using CoreCs.Values.common.Value;

    public interface ILivnyParams : IParams
    {
        IValidatableValue<bool?> IsIgnoreNozzleSensor { get; }
        CoreCli.Result SetIsIgnoreNozzleSensor(bool? IsIgnoreNozzleSensor);

        IValidatableValue<bool?> IsDontSendResumeOnMotor { get; }
        CoreCli.Result SetIsDontSendResumeOnMotor(bool? IsDontSendResumeOnMotor);

        IValidatableValue<bool?> IsSendOrderOnDownNozzle { get; }
        CoreCli.Result SetIsSendOrderOnDownNozzle(bool? IsSendOrderOnDownNozzle);

        IValidatableValue<bool?> IsInverseNozzle { get; }
        CoreCli.Result SetIsInverseNozzle(bool? IsInverseNozzle);
    }
}
