/*
 * GradTable screen for a fuel tank. It reuses ConfiguratorItemScreen over the fuel-tank
 * configurator with its own screen identifier, so it works on the same IFuelTank items as the
 * fuel-tank editor.
 */
using System;
using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.FuelTank;
using ObraLix.Screens;
using ObraLix.Screens.Common;
using ObraLix.Screens.Configuration.FuelTank;

using VelveTo.Authorization;
using CoreCli.Log;
using LibCsServices.ScreenNavigation;
using ObraLix.Screens.Configuration.Common.impl;

namespace ObraLix.Screens.Configuration.impl
{
    [Serializable]
    public class FuelTankGradTableScreen : ConfiguratorItemScreen<IFuelTank, CFuelTank>, IFuelTankGradTableScreen
    {
        public FuelTankGradTableScreen(IFuelTankConfigurator Configurator, ILog Log)
            :base(Configurator, UiScreens.screen_CONFIGURATOR_FUELTANKGRADTABLE, Log)
        {
            
        }
    }
}
