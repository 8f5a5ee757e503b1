using VelveTo.SalesManager.ProblemStatusManager;
using ObraLix.Models.Common;

namespace ObraLix.Models.Pos.Problem
{
    /// <summary>
    /// Интерфейс данных параметров проблемы
    /// </summary>
    public interface IParams : IUpdatable
    {
    }
}
