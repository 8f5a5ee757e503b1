/*
 * Fuel-tank list screen on top of ConfiguratorScreen over the fuel-tank configurator. The subclass
 * supplies only the screen identifier and the override that opens one tank in its editor window.
 */
using System;
using CoreCli;
using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.FuelTank;
using ObraLix.Screens;
using ObraLix.Screens.Common;
using ObraLix.Screens.Configuration.FuelTank;

using CoreCli.Log;
using LibCsServices.ScreenNavigation;
using ObraLix.Screens.Configuration.Common.impl;
using ObraLix.Screens.Navigation;
using VelveTo.Authorization;

namespace ObraLix.Screens.Configuration.impl
{
    [Serializable]
    public class FuelTankConfiguratorScreen : ConfiguratorScreen<IFuelTank, CFuelTank>, IFuelTankConfiguratorScreen
    {
        public FuelTankConfiguratorScreen(IFuelTankConfigurator FuelTankConfigurator, IGasKitNavigation GasKitNavigation, ILog Log)
            :base(FuelTankConfigurator, GasKitNavigation, UiScreens.screen_CONFIGURATOR_FUELTANKCONFIGURATOR, Log)
        {
        }

        /// <summary>
        /// Opens the Cfg fuel-tank window for the given tank and returns that navigation Result
        /// unchanged to the base.
        /// </summary>
        protected override Result OpenItemEditor(IFuelTank Item)
        {
            return GasKitNavigation.Window.Cfg.FuelTank(Item);
        }
    }
}
