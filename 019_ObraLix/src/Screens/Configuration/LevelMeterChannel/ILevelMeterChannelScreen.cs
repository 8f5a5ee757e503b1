using System;
using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.LevelMeterChannel;
using ObraLix.Screens;
using ObraLix.Screens.Common;
using VelveTo.Authorization;
using CoreCli.Log;
using LibCsServices.ScreenNavigation;
using ObraLix.Screens.Configuration.Common.impl;
using ObraLix.Screens.Configuration.Common;

namespace ObraLix.Screens.Configuration.LevelMeterChannel
{
    public interface ILevelMeterChannelScreen : IFindableItemScreen<Models.Configuration.LevelMeterChannel.ILevelMeterChannel, CLevelMeterChannel>
    {
    }
}
