using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.Common;

namespace ObraLix.Models.Configuration.UnitController
{
    public interface IUnitControllerConfigurator : IConfigurator<IUnitController, CUnitController>
    {
    }
}
