using System.Diagnostics.CodeAnalysis;
using CoreCli.Log;
using VelveTo.Authorization;
using ObraLix.Models.Configuration.UnitController;
using ObraLix.Screens.Configuration.Common.impl;
using LibCsServices.ScreenNavigation;
using CoreCs.BaseTypes;
using ObraLix.Screens.Configuration.Common;

namespace ObraLix.Screens.Configuration.UnitController
{
    public interface IUnitControllerEditorScreen : IConfiguratorItemScreen<IUnitController, CUnitController>
    {
    }
}
