using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.UnitController;
using ObraLix.Screens.Configuration.Common;

namespace ObraLix.Screens.Configuration.UnitController
{
    public interface IUnitControllerConfiguratorScreen : IConfiguratorScreen<IUnitController, CUnitController>
    {
    }
}
