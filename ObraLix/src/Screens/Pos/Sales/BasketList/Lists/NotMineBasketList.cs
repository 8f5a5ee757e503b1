/*
 * Basket list adding no behaviour; it only passes manager and filter entry to the base.
 */
using ObraLix.Models.Pos.Sales;

namespace ObraLix.Screens.Pos.Sales.BasketList.Lists
{
    public class NotMineBasketList : BasketListBase
    {
        public NotMineBasketList(ISalesBasketManager BasketManager, FilterEntry FilterEntry) : base(BasketManager, FilterEntry)
        {
        }
    }
}
