/*
 * Parameter set holding two string passwords; it carries the same two members as IFelixParams but
 * none of its margin or flag members.
 */
using Catel.Data;
using CoreCli;
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Configuration.FiscalReg.Params
{
    public interface IFelix80FParams
        : IParams
    {
        IValidatableValue<string> Password { get; }
        IValidatableValue<string> AccessPassword { get; }
        
        Result SetPassword(string Password);
        Result SetAccessPassword(string AccessPassword);
    }
}
