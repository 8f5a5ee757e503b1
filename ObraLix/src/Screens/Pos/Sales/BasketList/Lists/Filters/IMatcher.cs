/*
 * Internal predicate that tells whether one basket matches a given search query string.
 */
using ObraLix.Models.Pos.Sales;

namespace ObraLix.Screens.Pos.Sales.BasketList.Lists.Filters
{
    internal interface IMatcher
    {
        bool IsMatch( string SearchQuery, IBasket Basket );
    }
}
