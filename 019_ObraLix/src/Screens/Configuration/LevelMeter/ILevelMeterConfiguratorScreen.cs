using System;
using CoreCs.BaseTypes;
using VelveTo.Authorization;
using ObraLix.Models.Configuration.LevelMeter;
using ObraLix.Screens.Configuration.Common.impl;
using ObraLix.Screens.Navigation;
using LibCsControls.Behaviors;
using ObraLix.Screens.Configuration.Common;

namespace ObraLix.Screens.Configuration.LevelMeter
{
    public interface ILevelMeterConfiguratorScreen : IConfiguratorScreen<ILevelMeter, CLevelMeter>
    {
    }
}
