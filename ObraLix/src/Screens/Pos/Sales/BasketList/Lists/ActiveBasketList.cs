/*
 * Basket list that adds nothing to BasketListBase; what it contains comes from the FilterEntry it
 * is given, which BasketListManager builds from the active-basket spec.
 */
namespace ObraLix.Screens.Pos.Sales.BasketList.Lists
{
    using VelveTo.SalesManager;

    using ObraLix.Models.Pos.Sales;

    using global::CoreCs.BaseTypes;

    public class ActiveBasketList : BasketListBase
    {
        public ActiveBasketList(ISalesBasketManager BasketManager, FilterEntry FilterEntry) : 
            base(BasketManager, FilterEntry)
        {
        }
    }
}
