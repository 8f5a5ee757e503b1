using System;
using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.FuelPumpChannel;
using ObraLix.Screens;
using ObraLix.Screens.Common;
using VelveTo.Authorization;
using CoreCli.Log;
using LibCsServices.ScreenNavigation;
using ObraLix.Screens.Configuration.Common.impl;
using ObraLix.Screens.Configuration.Common;

namespace ObraLix.Screens.Configuration.FuelPumpChannel
{
    public interface IFuelPumpChannelScreen : IFindableItemScreen<IFuelPumpChannel, CPumpChannel>
    {
    }
}
