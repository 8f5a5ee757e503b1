/*
 * Basket list that only forwards its manager and filter entry to the base list.
 */
using ObraLix.Models.Pos.Sales;

namespace ObraLix.Screens.Pos.Sales.BasketList.Lists
{
    public class MineBasketList : BasketListBase
    {
        public MineBasketList(ISalesBasketManager BasketManager, FilterEntry FilterEntry) : base(BasketManager, FilterEntry)
        {
        }
    }
}
