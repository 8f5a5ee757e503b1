using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.Computer;
using ObraLix.Screens;
using ObraLix.Screens.Common;
using VelveTo.Authorization;
using CoreCli.Log;
using LibCsServices.ScreenNavigation;
using ObraLix.Screens.Configuration.Common.impl;
using CoreCli;
using ObraLix.Screens.Navigation;
using ObraLix.Screens.Configuration.Common;

namespace ObraLix.Screens.Configuration.Computer
{
    public interface IComputerConfiguratorScreen : IConfiguratorScreen<IComputer, CComputer>
    {
    }
}
