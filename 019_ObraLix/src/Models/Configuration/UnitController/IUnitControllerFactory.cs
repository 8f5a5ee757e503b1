using System;
using System.Diagnostics.CodeAnalysis;
using CoreCs.BaseTypes;
using VelveTo.ConfiguratorV2;
using ObraLix.Models.Common.factories;
using ObraLix.Models.Configuration.Common;
using ObraLix.Models.Configuration.UnitController.factories;

namespace ObraLix.Models.Configuration.UnitController
{
    public interface IUnitControllerFactory : IItemFactory<IUnitController, CUnitController, IGkConfigurator<CUnitController>>
    {
    }
}
