/*
 * Computer list screen: the generic ConfiguratorScreen base works over the computer configurator.
 * This subclass adds only its screen identifier and the override that opens a chosen computer in
 * its editor window.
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
using CoreCli;
using ObraLix.Screens.Navigation;

namespace ObraLix.Screens.Configuration.impl
{
    public class ComputerConfiguratorScreen : ConfiguratorScreen<IComputer, CComputer>, IComputerConfiguratorScreen
    {
        public ComputerConfiguratorScreen(IComputerConfigurator ComputerConfigurator, IGasKitNavigation GasKitNavigation, ILog Log)
            :base(ComputerConfigurator, GasKitNavigation, UiScreens.screen_CONFIGURATOR_COMPUTERCONFIGURATOR, Log)
        {
        }

        /// <summary>
        /// Editing one computer is delegated to the Cfg navigation window for computers; the
        /// navigation Result is passed straight back to the base.
        /// </summary>
        protected override Result OpenItemEditor(IComputer Item)
        {
            return GasKitNavigation.Window.Cfg.Computer(Item);
        }
    }
}
