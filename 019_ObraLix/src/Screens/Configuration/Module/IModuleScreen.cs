using System;
using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.Module;
using ObraLix.Screens;
using ObraLix.Screens.Common;
using VelveTo.Authorization;
using CoreCli.Log;
using LibCsServices.ScreenNavigation;
using ObraLix.Screens.Configuration.Common.impl;
using ObraLix.Screens.Configuration.Common;

namespace ObraLix.Screens.Configuration.Module
{
    public interface IModuleScreen : IConfiguratorItemScreen<IModule, CModule>
    {
    }
}
