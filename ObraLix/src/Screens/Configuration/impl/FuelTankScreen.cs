/*
 * Editor screen for one fuel tank, built on ConfiguratorItemScreen. It adds one command that opens
 * the GradTable editor for the tank the screen currently holds.
 */
using System;
using Catel;
using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.FuelTank;
using ObraLix.Screens;
using ObraLix.Screens.Common;
using ObraLix.Screens.Configuration.FuelTank;
using ObraLix.Screens.Navigation;

using VelveTo.Authorization;
using CoreCli.Log;
using CoreCli;
using LibCsServices.ScreenNavigation;
using ObraLix.Screens.Configuration.Common.impl;

namespace ObraLix.Screens.Configuration.impl
{
    [Serializable]
    public class FuelTankScreen : ConfiguratorItemScreen<IFuelTank, CFuelTank>, IFuelTankScreen
    {
        /// <summary>
        /// The item-screen base is not given navigation, so this screen keeps its own reference for
        /// OpenGradTableEditor.
        /// </summary>
        private readonly IGasKitNavigation m_GasKitNavigation;
        public FuelTankScreen(IFuelTankConfigurator FuelTankConfigurator, IGasKitNavigation GasKitNavigation, ILog Log)
            :base(FuelTankConfigurator, UiScreens.screen_CONFIGURATOR_FUELTANK, Log)
        {
            // Null navigation fails at construction rather than later when the GradTable command
            // is used.
            Argument.IsNotNull("GasKitNavigation", GasKitNavigation);
            m_GasKitNavigation = GasKitNavigation;
        }

        public Result OpenGradTableEditor()
        {
            // Passes the base's ConfiguratorItem, so the GradTable editor receives whatever tank
            // this screen holds when the command runs.
            return m_GasKitNavigation.Window.Cfg.GradTable(ConfiguratorItem); 
        }
    }
}
