/*
 * Fuel-pump list screen: ConfiguratorScreen handles the list over the fuel-pump configurator. This
 * class only supplies the screen identifier and opens a chosen pump in its editor window.
 */
using System;
using CoreCli;
using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.FuelPump;
using ObraLix.Screens;
using ObraLix.Screens.Common;
using ObraLix.Screens.Configuration.FuelPump;

using CoreCli.Log;
using LibCsServices.ScreenNavigation;
using ObraLix.Screens.Configuration.Common.impl;
using ObraLix.Screens.Navigation;
using VelveTo.Authorization;

namespace ObraLix.Screens.Configuration.impl
{
    [Serializable]
    public class FuelPumpConfiguratorScreen : ConfiguratorScreen<IFuelPump, CPump>, IFuelPumpConfiguratorScreen
    {
        public FuelPumpConfiguratorScreen(IFuelPumpConfigurator FuelPumpConfigurator, IGasKitNavigation GasKitNavigation, ILog Log)
            :base(FuelPumpConfigurator, GasKitNavigation, UiScreens.screen_CONFIGURATOR_FUELPUMPCONFIGURATOR, Log)
        {
        }

        /// <summary>
        /// Editing one pump goes to the Cfg fuel-pump navigation window; the Result it gives is
        /// passed back to the base as is.
        /// </summary>
        protected override Result OpenItemEditor(IFuelPump Item)
        {
            return GasKitNavigation.Window.Cfg.FuelPump(Item);
        }
    }
}
