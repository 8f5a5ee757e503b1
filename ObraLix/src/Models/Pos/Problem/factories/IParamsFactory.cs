using VelveTo.SalesManager.ProblemStatusManager;
using CoreCs.BaseTypes;

namespace ObraLix.Models.Pos.Problem.factories
{
    /// <summary>
    /// Фабрика параметров проблем
    /// </summary>
    public interface IParamsFactory
    {
        /// <summary>
        /// Создать экземпляр параметров проблемы
        /// </summary>
        /// <param name="ProblemKind">Вид проблемы</param>
        /// <param name="ProblemId">Id проблемы</param>
        /// <param name="GkSalesProblemManager">GkSalesProblemManager</param>
        /// <returns>IParams</returns>
        IParams Create(TProblemKinds ProblemKind, Id<CMisc> ProblemId, IGkSalesProblemManager GkSalesProblemManager);
    }
}
