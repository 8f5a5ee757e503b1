using ObraLix.Models.Pos.Sales;
using ObraLix.Screens.Pos.Sales.BasketList.Items;

namespace ObraLix.Screens.Pos.Sales.BasketList.Lists
{
    public class MineBasketList : BasketListBase
    {
        public MineBasketList(ISalesBasketManager BasketManager, FilterEntry FilterEntry) : base(BasketManager, FilterEntry)
        {
        }
    }
}
