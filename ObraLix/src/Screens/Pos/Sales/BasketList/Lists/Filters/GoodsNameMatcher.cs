/*
 * Decides whether a basket matches a search text. It looks up each goods purchase in the goods
 * list and tests both the goods name and the id's string form for the text, ignoring case,
 * stopping at the first hit.
 */
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Tools.String;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Goods;
using ObraLix.Models.Pos.Sales;
using JetBrains.Annotations;

namespace ObraLix.Screens.Pos.Sales.BasketList.Lists.Filters
{
    internal class GoodsNameMatcher : IMatcher
    {
        private readonly IGoodsList m_GoodsList;
        private readonly ILog m_Log;

        public GoodsNameMatcher([NotNull] IGoodsList GoodsList, [NotNull] ILog Log)
        {
            m_GoodsList = GoodsList;
            m_Log = Log;
        }

        public bool IsMatch([NotNull] string SearchQuery, [NotNull] IBasket Basket)
        {
            foreach (var purchase in Basket.Purchases)
            {
                // Non-goods purchases are skipped, and the cast below relies on IsGoods being
                // true.
                if (purchase.IsGoods == false)
                {
                    continue;
                }
                Id<CGoods> goodsId = ((IGoodsPurchase)purchase).GoodsId;
                IGoodData goodData = m_GoodsList.FindItem(goodsId);
                // A goods id missing from the list is logged as a warning and skipped, so one
                // missing item does not end the search.
                if (goodData == null)
                {
                    if (m_Log.IsWarning())
                    {
                        m_Log.Warning("{0} not found", goodsId.MakeTag());
                    }
                    continue;
                }

                if (goodData.Name.Value.ContainsIgnoreCase(SearchQuery))
                {
                    return true;
                }

                // The id's ToString text is searched as well, so a query typed as an id can match
                // even when the name does not.
                if (goodData.Id.ToString().ContainsIgnoreCase(SearchQuery))
                {
                    return true;
                }
            }

            // A basket with no purchases, or none found in the goods list, never matches.
            return false;
        }
    }
}
