using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Services;
using VelveTo.Configurator.BankCardTerminal;
using ObraLix.Models.Configuration.BankCardTerminal.factories;
using ObraLix.Models.Configuration.Common;

namespace ObraLix.Models.Configuration.BankCardTerminal
{
    public interface IBankCardTerminalConfigurator : IConfigurator<IBankCardTerminal, CBankCardTerminal>
    {
    }
}
