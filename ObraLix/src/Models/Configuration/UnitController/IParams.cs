using CoreCs.BaseTypes;
using ObraLix.Models.Common;

namespace ObraLix.Models.Configuration.UnitController
{
    /// <summary>
    /// Параметры протокола устройства
    /// </summary>
    public interface IParams : IUpdatableModel<CUnitController>
    {
    }
}
