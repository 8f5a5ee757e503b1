using ObraLix.Models.Configuration.UnitController;
using CoreCs.BaseTypes;
using ObraLix.Screens.Configuration.Common;

namespace ObraLix.Screens.Configuration.UnitController
{
    public interface IUnitControllerEditorScreen : IConfiguratorItemScreen<IUnitController, CUnitController>
    {
    }
}
