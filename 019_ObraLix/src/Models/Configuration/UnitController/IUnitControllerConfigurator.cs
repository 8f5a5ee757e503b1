using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Services;
using VelveTo.Configurator.UnitController;
using ObraLix.Models.Configuration.UnitController.factories;
using ObraLix.Models.Configuration.Common;

namespace ObraLix.Models.Configuration.UnitController
{
    public interface IUnitControllerConfigurator : IConfigurator<IUnitController, CUnitController>
    {
    }
}
