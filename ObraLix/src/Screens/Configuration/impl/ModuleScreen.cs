/*
 * Editor screen for a single module. All behaviour comes from ConfiguratorItemScreen, and this
 * class only binds that base to the module configurator and the module screen identifier.
 */
using System;
using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.Module;
using ObraLix.Screens;
using ObraLix.Screens.Common;
using ObraLix.Screens.Configuration.Module;

using VelveTo.Authorization;
using CoreCli.Log;
using LibCsServices.ScreenNavigation;
using ObraLix.Screens.Configuration.Common.impl;

namespace ObraLix.Screens.Configuration.impl
{
    [Serializable]
    public class ModuleScreen : ConfiguratorItemScreen<IModule, CModule>, IModuleScreen
    {
        public ModuleScreen(IModuleConfigurator ModuleConfigurator, ILog Log)
            :base(ModuleConfigurator,UiScreens.screen_CONFIGURATOR_MODULE, Log)
        {
            
        }
    }
}
