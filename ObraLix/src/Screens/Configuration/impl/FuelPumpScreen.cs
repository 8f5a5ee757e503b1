/*
 * Editor screen for one fuel pump. It derives from CheckableItemScreen rather than
 * ConfiguratorItemScreen and binds it to the fuel-pump configurator and the pump screen
 * identifier.
 */
using System;
using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.FuelPump;
using ObraLix.Screens;
using ObraLix.Screens.Common;
using ObraLix.Screens.Configuration.FuelPump;

using VelveTo.Authorization;
using CoreCli.Log;
using LibCsServices.ScreenNavigation;
using ObraLix.Screens.Configuration.Common.impl;

namespace ObraLix.Screens.Configuration.impl
{
    [Serializable]
    public class FuelPumpScreen : CheckableItemScreen<IFuelPump, CPump>, IFuelPumpScreen
    {
        public FuelPumpScreen(IFuelPumpConfigurator FuelPumpConfigurator, ILog Log)
            : base(FuelPumpConfigurator, UiScreens.screen_CONFIGURATOR_FUELPUMP, Log)
        {

        }
    }
}
