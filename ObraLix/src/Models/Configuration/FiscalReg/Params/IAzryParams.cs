/*
 * Parameter set holding port and terminal number as strings, each changed only through its Set
 * method.
 */
using Catel.Data;
using CoreCli;
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Configuration.FiscalReg.Params
{
    public interface IAzryParams
        : IParams
    {
		IValidatableValue<string> Port { get; }
		IValidatableValue<string> TerminalNumber { get; }

		Result SetPort(string Port);
		Result SetTerminalNumber(string TerminalNumber);
    }
}
