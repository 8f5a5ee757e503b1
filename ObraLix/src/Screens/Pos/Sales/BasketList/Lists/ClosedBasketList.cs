/*
 * Internal basket list that adds nothing to BasketListBase; it shows whatever the FilterEntry
 * passed to its constructor selects.
 */
namespace ObraLix.Screens.Pos.Sales.BasketList.Lists
{
    using VelveTo.SalesManager;

    using ObraLix.Models.Pos.Sales;

    using global::CoreCs.BaseTypes;

    internal class ClosedBasketList : BasketListBase
    {
        public ClosedBasketList(ISalesBasketManager BasketManager, FilterEntry FilterEntry) : 
            base(BasketManager, FilterEntry)
        {
        }
    }
}
