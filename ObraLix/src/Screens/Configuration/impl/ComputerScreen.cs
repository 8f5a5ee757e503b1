/*
 * Editor screen for a single computer. ConfiguratorItemScreen provides the behaviour, and this
 * class only ties it to the computer configurator and to the computer screen identifier.
 */
using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.Computer;
using ObraLix.Screens;
using ObraLix.Screens.Common;
using ObraLix.Screens.Configuration.Computer;

using VelveTo.Authorization;
using CoreCli.Log;
using LibCsServices.ScreenNavigation;
using ObraLix.Screens.Configuration.Common.impl;

namespace ObraLix.Screens.Configuration.impl
{
    public class ComputerScreen : ConfiguratorItemScreen<IComputer, CComputer>, IComputerScreen
    {
        public ComputerScreen(IComputerConfigurator ComputerConfigurator, ILog Log)
            :base(ComputerConfigurator, UiScreens.screen_CONFIGURATOR_COMPUTER, Log)
        {
            
        }

    }
}
