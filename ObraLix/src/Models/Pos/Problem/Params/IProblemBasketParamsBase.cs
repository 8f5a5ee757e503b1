using System.Collections.ObjectModel;

namespace ObraLix.Models.Pos.Problem.Params
{
    /// <summary>
    /// Интерфейс параметров проблемы с типом корзина
    /// </summary>
    public interface IProblemBasketParamsBase : IParams
    {
        /// <summary>
        /// Список корзин и рабочих мест, из которых состоит проблема
        /// </summary>
        ObservableCollection<IWorkplaceBaskets> ProblemBaskets { get; }
    }
}
