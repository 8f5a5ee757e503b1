/*
 * Screen for one level meter channel. It derives from FindableItemScreen, like the pump channel
 * screen, and binds it to the level-meter-channel configurator, the CLevelMeterChannel type and
 * the channel screen identifier.
 */
using System;
using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.LevelMeterChannel;
using ObraLix.Screens;
using ObraLix.Screens.Common;
using ObraLix.Screens.Configuration.LevelMeterChannel;

using VelveTo.Authorization;
using CoreCli.Log;
using LibCsServices.ScreenNavigation;
using ObraLix.Screens.Configuration.Common.impl;

namespace ObraLix.Screens.Configuration.impl
{
    [Serializable]
    public class LevelMeterChannelScreen : FindableItemScreen<Models.Configuration.LevelMeterChannel.ILevelMeterChannel, CLevelMeterChannel>, ILevelMeterChannelScreen
    {
        public LevelMeterChannelScreen(ILevelMeterChannelConfigurator LevelMeterChannelConfigurator, ILog Log)
            :base(LevelMeterChannelConfigurator, UiScreens.screen_CONFIGURATOR_LEVELMETERCHANNEL, Log)
        {

        }
    }
}
