using System.Diagnostics.CodeAnalysis;
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.Authorization;
using ObraLix.Models.Configuration.UnitController;
using ObraLix.Screens.Configuration.Common.impl;
using LibCsServices.ScreenNavigation;
using ObraLix.Screens.Navigation;
using ObraLix.Screens.Configuration.Common;

namespace ObraLix.Screens.Configuration.UnitController
{
    public interface IUnitControllerConfiguratorScreen : IConfiguratorScreen<IUnitController, CUnitController>
    {
    }
}
