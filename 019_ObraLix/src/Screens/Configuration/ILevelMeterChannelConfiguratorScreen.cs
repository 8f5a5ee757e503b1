using System;
using CoreCs.BaseTypes;
using VelveTo.Authorization;
using ObraLix.Models.Configuration.LevelMeterChannel;
using ObraLix.Screens.Configuration.Common.impl;
using ObraLix.Screens.Configuration.LevelMeterChannel;
using ObraLix.Screens.Navigation;
using LibCsControls.Behaviors;
using ObraLix.Screens.Configuration.Common;

namespace ObraLix.Screens.Configuration
{
    public interface ILevelMeterChannelConfiguratorScreen : IConfiguratorScreen<ILevelMeterChannel, CLevelMeterChannel>
    {
    }
}
