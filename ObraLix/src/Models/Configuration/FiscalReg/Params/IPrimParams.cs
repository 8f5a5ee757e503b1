/*
 * Parameter set of a string password and four nullable flags, each read-only on the interface and
 * changed only through its Set method returning a Result, so callers must check that Result rather
 * than assume the value took.
 */
using Catel.Data;
using CoreCli;
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Configuration.FiscalReg.Params
{
    public interface IPrimParams
        : IParams
    {
        IValidatableValue<string> Password { get; }
        IValidatableValue<bool?> DoSetupRetractor { get; }
        IValidatableValue<bool?> IsRetract { get; }
        IValidatableValue<bool?> IsPrezent { get; }
        IValidatableValue<bool?> DoNotPrintZReport { get; }

        Result SetPassword(string Password);
        Result SetDoSetupRetractor(bool? DoSetupRetractor);
        Result SetIsRetract(bool? IsRetract);
        Result SetIsPrezent(bool? IsPrezent);
        Result SetDoNotPrintZReport(bool? DoNotPrintZReport);
    }
}
