using VelveTo.Authorization;
using CoreCli.Log;
using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.Terminal;
using ObraLix.Screens.Configuration.Common.impl;
using ObraLix.Screens.Configuration.Common;

namespace ObraLix.Screens.Configuration.Terminal
{
    public interface ITerminalEditorScreen : IConfiguratorItemScreen<ITerminal, CGkTerminal>
    {
    }
}
