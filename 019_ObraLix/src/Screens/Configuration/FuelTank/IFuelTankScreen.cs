using System;
using Catel;
using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.FuelTank;
using ObraLix.Screens;
using ObraLix.Screens.Common;
using ObraLix.Screens.Navigation;
using VelveTo.Authorization;
using CoreCli.Log;
using CoreCli;
using LibCsServices.ScreenNavigation;
using ObraLix.Screens.Configuration.Common.impl;
using ObraLix.Screens.Configuration.Common;

namespace ObraLix.Screens.Configuration.FuelTank
{
    public interface IFuelTankScreen : IConfiguratorItemScreen<IFuelTank, CFuelTank>
    {
        Result OpenGradTableEditor();
    }
}
