/*
 * Editor screen for one level meter. It is built on CheckableItemScreen, as the fuel pump screen
 * is, and binds it to the level-meter configurator and the level-meter screen identifier.
 */
using System;
using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.LevelMeter;
using ObraLix.Screens;
using ObraLix.Screens.Common;
using ObraLix.Screens.Configuration.LevelMeter;

using VelveTo.Authorization;
using CoreCli.Log;
using LibCsServices.ScreenNavigation;
using ObraLix.Screens.Configuration.Common.impl;

namespace ObraLix.Screens.Configuration.impl
{
    [Serializable]
    public class LevelMeterScreen : CheckableItemScreen<ILevelMeter, CLevelMeter>, ILevelMeterScreen
    {
        public LevelMeterScreen(ILevelMeterConfigurator LevelMeterConfigurator, ILog Log)
            :base(LevelMeterConfigurator,UiScreens.screen_CONFIGURATOR_LEVELMETER, Log)
        {
            
        }
    }
}
