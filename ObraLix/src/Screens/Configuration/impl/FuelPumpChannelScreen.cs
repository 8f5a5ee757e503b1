/*
 * Screen for one fuel pump channel. Unlike the plain item screens it derives from
 * FindableItemScreen, bound here to the fuel-pump-channel configurator, the CPumpChannel type and
 * the channel screen identifier.
 */
using System;
using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.FuelPumpChannel;
using ObraLix.Screens;
using ObraLix.Screens.Common;
using ObraLix.Screens.Configuration.FuelPumpChannel;

using VelveTo.Authorization;
using CoreCli.Log;
using LibCsServices.ScreenNavigation;
using ObraLix.Screens.Configuration.Common.impl;

namespace ObraLix.Screens.Configuration.impl
{
    [Serializable]
    public class FuelPumpChannelScreen : FindableItemScreen<IFuelPumpChannel, CPumpChannel>, IFuelPumpChannelScreen
    {
        public FuelPumpChannelScreen(IFuelPumpChannelConfigurator FuelPumpChannelConfigurator, ILog Log)
            :base(FuelPumpChannelConfigurator, UiScreens.screen_CONFIGURATOR_FUELPUMPCHANNEL, Log)
        {

        }
    }
}
