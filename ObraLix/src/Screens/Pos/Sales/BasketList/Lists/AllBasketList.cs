/*
 * A basket list that adds nothing to BasketListBase; which baskets it shows depends wholly on the
 * FilterEntry passed in.
 */
using CoreCli;
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.Sales;

namespace ObraLix.Screens.Pos.Sales.BasketList.Lists
{
    public class AllBasketList : BasketListBase
    {
        public AllBasketList(ISalesBasketManager BasketManager, FilterEntry FilterEntry) 
            : base(BasketManager, FilterEntry)
        {
        }
    }
}
