/*
 * Basket filter that combines a spec with a settable search query and a per-basket Check.
 */
using ObraLix.Models.Pos.Sales;

namespace ObraLix.Screens.Pos.Sales.BasketList.Lists.Filters
{
    public interface IBasketFilter : ISpec
    {
        bool Check( IBasket Basket );
        void SetQuery( string SearchQuery );
    }
}
