/*
 * Basket list that merges several baskets into one through the sales basket manager held by the
 * base list.
 */
using System.Collections.Generic;
using CoreCli;
using CoreCs.BaseTypes;
using ObraLix.Models.Pos.Sales;

namespace ObraLix.Screens.Pos.Sales.BasketList.Lists
{
    public class MergeBasketList : BasketListBase, IMergeBasketList
    {
        public MergeBasketList(ISalesBasketManager BasketManager, FilterEntry FilterEntry) : base(BasketManager, FilterEntry)
        {
        }

        public Result MergeBaskets(List <Id<CBasket>> BasketsToMerge, out Id <CBasket> DestinationBasket)
        {
            Id <CBasket> tmpDestinationBasket;
            var          res = m_BasketManager.MergeBaskets(BasketsToMerge, out tmpDestinationBasket);
            // On failure the out parameter is reset to its default instead of keeping what the
            // manager wrote, so callers must check the result before using it.
            if (!res)
            {
                DestinationBasket = default(Id <CBasket>);
                return res;
            }

            DestinationBasket = tmpDestinationBasket;
            return res;
        }

    }
}
