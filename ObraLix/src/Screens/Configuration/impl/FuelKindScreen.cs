/*
 * Editor screen for one fuel kind. It inherits all behaviour from ConfiguratorItemScreen and only
 * binds it to the fuel-kind configurator and the fuel-kind screen identifier.
 */
using System;
using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.FuelKind;
using ObraLix.Screens;
using ObraLix.Screens.Common;
using ObraLix.Screens.Configuration.FuelKind;

using VelveTo.Authorization;
using CoreCli.Log;
using LibCsServices.ScreenNavigation;
using ObraLix.Screens.Configuration.Common.impl;

namespace ObraLix.Screens.Configuration.impl
{
    [Serializable]
    public class FuelKindScreen : ConfiguratorItemScreen<IFuelKind, CFuelKind>, IFuelKindScreen
    {
        public FuelKindScreen(IFuelKindConfigurator FuelKindConfigurator, ILog Log)
            :base(FuelKindConfigurator, UiScreens.screen_CONFIGURATOR_FUELKIND, Log)
        {
            
        }

    }
}
