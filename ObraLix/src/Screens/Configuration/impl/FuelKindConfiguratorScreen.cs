/*
 * Fuel-kind list screen built on ConfiguratorScreen over the fuel-kind configurator. The subclass
 * fixes the screen identifier and routes editing of a chosen fuel kind to its own editor window.
 */
using System;
using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.FuelKind;
using ObraLix.Screens;
using ObraLix.Screens.Common;
using ObraLix.Screens.Configuration.FuelKind;
using ObraLix.Screens.Configuration.Common.impl;
using ObraLix.Screens.Navigation;
using VelveTo.Authorization;
using CoreCli.Log;
using LibCsServices.ScreenNavigation;
using CoreCli;

namespace ObraLix.Screens.Configuration.impl
{
    [Serializable]
    public class FuelKindConfiguratorScreen : ConfiguratorScreen<IFuelKind, CFuelKind>, IFuelKindConfiguratorScreen
    {
        public FuelKindConfiguratorScreen(IFuelKindConfigurator FuelKindConfigurator, IGasKitNavigation GasKitNavigation, ILog Log)
            : base(FuelKindConfigurator, GasKitNavigation, UiScreens.screen_CONFIGURATOR_FUELKINDCONFIGURATOR, Log)
        {
        }

        /// <summary>
        /// Called by the base for one fuel kind; the Cfg navigation window does the opening, and
        /// its Result is returned unchanged.
        /// </summary>
        protected override Result OpenItemEditor(IFuelKind Item)
        {
            return GasKitNavigation.Window.Cfg.FuelKind(Item);
        }
    }
}
