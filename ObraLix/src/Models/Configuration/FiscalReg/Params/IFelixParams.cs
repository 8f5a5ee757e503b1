/*
 * Parameter set combining two string passwords, an integer left margin and two nullable flags;
 * each value is read-only on the interface and changed only through its matching Set method.
 */
using Catel.Data;
using CoreCli;
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Configuration.FiscalReg.Params
{
    public interface IFelixParams
        : IParams
    {
        IValidatableValue<string> Password { get; }
        IValidatableValue<string> AccessPassword { get; }
        IValidatableValue<int?> LeftMargin { get; }
        IValidatableValue<bool?> IsZBuffer { get; }
        IValidatableValue<bool?> NoCut { get; }

        Result SetPassword(string Password);
        Result SetAccessPassword(string AccessPassword);
        Result SetLeftMargin(int? LeftMargin);
        Result SetIsZBuffer(bool? IsZBuffer);
        Result SetNoCut(bool? NoCut);
    }
}
