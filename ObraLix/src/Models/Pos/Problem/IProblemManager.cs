using System.Collections.ObjectModel;
using VelveTo.SalesManager.ProblemStatusManager;
using ObraLix.Models.Common;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Pos.Problem
{
    /// <summary>
    /// Интерфейс менеджера проблем
    /// </summary>
    public interface IProblemManager : IManager<IProblem, CMisc>
    {
        /// <summary>
        /// Фильтрованные проблемы
        /// </summary>
        ObservableCollection<IProblem> FilteredProblems { get; }
    }
}
