using VelveTo.SalesManager.ProblemStatusManager;
using CoreCs.BaseTypes;

namespace ObraLix.Models.Pos.Problem.factories
{
    /// <summary>
    /// Фабрика проблем
    /// </summary>
    public interface IProblemFactory
    {
        /// <summary>
        /// Создает новый элемент проблемы
        /// </summary>
        /// <param name="ProblemId">Id элемента проблемы</param>
        /// <param name="ProblemManager">GkSalesProblemManager</param>
        /// <returns>Элемент проблемы</returns>
        IProblem CreateProblem(Id<CMisc> ProblemId, IGkSalesProblemManager ProblemManager);

        /// <summary>
        /// Создает новый элемент проблемы
        /// </summary>
        /// <param name="Index">Индекс элемента проблемы</param>
        /// <param name="ProblemManager">GkSalesProblemManager</param>
        /// <returns>Элемент проблемы</returns>
        IProblem CreateProblem(uint Index, IGkSalesProblemManager ProblemManager);
    }
}
