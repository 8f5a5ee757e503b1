using CoreCs.BaseTypes;
using System.Collections.ObjectModel;

namespace ObraLix.Models.Pos.Problem.Params
{
    /// <summary>
    /// Порматор корзин в рабочих местах
    /// </summary>
    public interface IWorkplaceBaskets
    {
        /// <summary>
        /// ID рабочего места
        /// </summary>
        Id<CWorkPlace> WorkPlaceId { get; }
        /// <summary>
        /// Список ID корзин рабочего места
        /// </summary>
        ObservableCollection<Id<CBasket>> BasketsId { get; }
    }
}
