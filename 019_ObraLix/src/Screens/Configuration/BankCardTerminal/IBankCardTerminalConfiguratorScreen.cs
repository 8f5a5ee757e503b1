using VelveTo.Authorization;
using CoreCli.Log;
using CoreCs.BaseTypes;
using Catel.Data;
using CoreCli;
using ObraLix.Models.Configuration.BankCardTerminal;
using ObraLix.Screens.Configuration.Common.impl;
using ObraLix.Screens.Navigation;
using ObraLix.Screens.Configuration.Common;

namespace ObraLix.Screens.Configuration.BankCardTerminal
{
    public interface IBankCardTerminalConfiguratorScreen : IConfiguratorScreen<IBankCardTerminal, CBankCardTerminal>
    {
    }
}
