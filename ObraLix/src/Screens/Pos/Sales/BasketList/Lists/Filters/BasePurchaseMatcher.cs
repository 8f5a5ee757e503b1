/*
 * Supplies the shared loop for matchers that search inside a basket's purchases. IsMatch walks the
 * purchases in order and hands each fuel purchase to ProcessFuelPurchase and each goods purchase
 * to ProcessGoodsPurchase, which subclasses implement. The first purchase whose handler returns
 * true ends the search with a match.
 */
using CoreCli.Log;
using ObraLix.Models.Pos.Common;
using ObraLix.Models.Pos.Sales;

namespace ObraLix.Screens.Pos.Sales.BasketList.Lists.Filters
{
    internal abstract class BasePurchaseMatcher : IMatcher
    {
        protected readonly ILog m_Log;

        public BasePurchaseMatcher(ILog Log)
        {
            m_Log = Log;
        }

        /// <summary>
        /// A null basket is logged as an error and counts as no match, and a basket with no
        /// purchases also gives false.
        /// </summary>
        public bool IsMatch(string SearchQuery, IBasket Basket)
        {
            if (Basket == null)
            {
                Logs.Error(m_Log, "Basket is null");
                return false;
            }
            // Purchases that are null, or flagged as neither fuel nor goods, are skipped without
            // logging.
            foreach (IPurchase purchase in Basket.Purchases)
            {
                if (purchase == null)
                    continue;

                // IsFuel is tested before IsGoods, so a purchase flagged as both only ever reaches
                // ProcessFuelPurchase.
                if (purchase.IsFuel)
                {
                    var matches = ProcessFuelPurchase(SearchQuery, purchase);
                    if (matches)
                        return true;
                }
                else if (purchase.IsGoods)
                {
                    var matches = ProcessGoodsPurchase(SearchQuery, purchase);
                    if (matches)
                        return true;
                }
            }
            return false;
        }

        protected abstract bool ProcessFuelPurchase(string SearchQuery, IPurchase Purchase);
        protected abstract bool ProcessGoodsPurchase(string SearchQuery, IPurchase Purchase);
    }
}
