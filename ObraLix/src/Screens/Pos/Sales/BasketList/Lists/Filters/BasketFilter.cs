/*
 * Decides whether a sales basket matches a free-text search query by trying a fixed list of
 * matchers, each looking at one aspect of the basket: owner, open time, displayed fuel
 * transaction, pay mode, fuel data, cheque number and goods name. SetQuery stores the query that
 * both Check overloads read, so it must be called before Check can report a match. The overload
 * taking BasketFilterData resolves the basket id through the sales basket manager and passes the
 * basket to the other overload, which returns true as soon as any matcher matches.
 */
using System.Collections.Generic;
using CoreCli.Log;
using CoreCs.BaseTypes;
using ObraLix.Localization;
using ObraLix.Models.Common;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Goods;
using ObraLix.Models.Pos.Common;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.PayMode;
using ObraLix.Models.Pos.Sales;

namespace ObraLix.Screens.Pos.Sales.BasketList.Lists.Filters
{
    internal class BasketFilter : Spec, IBasketFilter
    {
        private readonly ILog m_Log;
        private string m_SearchQuery;
        /// <summary>
        /// Matchers run in the order they are added in the constructor; the first to return true
        /// wins and the rest are not called.
        /// </summary>
        private readonly IList<IMatcher> m_Matchers = new List<IMatcher>();

        private readonly ISalesBasketManager m_SalesBasketManager;


        public BasketFilter(ISalesBasketManager SalesBasketManager,
                            IConfigurationInfoManager CfgInfoManager,
                            IPayModeManager PayModeManager,
                            IFuelKindsManager FuelKindsManager,
                            IFuelPumpsManager FuelPumpsManager,
                            IFuelTanksManager FuelTanksManager,
                            IGoodsList GoodsList,
                            IUIEnumLocalizator UiEnumLocalizator,
                            ILog Log)
        {
            m_SalesBasketManager = SalesBasketManager;
            // Each matcher gets its own named log made with DuplicateAdd from this filter's log.
            m_Log = Log.DuplicateAdd("BasketFilter");
            m_Matchers.Add(new BasketOwnerMatcher(CfgInfoManager, m_Log.DuplicateAdd("BasketOwnerMatcher")));
            m_Matchers.Add(new BasketOpenTimeMatcher(m_Log.DuplicateAdd("BasketOpenTimeMatcher")));
            m_Matchers.Add(new DisplayFuelTransMatcher(UiEnumLocalizator, m_Log.DuplicateAdd("DisplayFuelTransMatcher")));
            m_Matchers.Add(new BasketPayModeMatcher(PayModeManager, m_Log.DuplicateAdd("BasketPayModeMatcher")));
            m_Matchers.Add(new FuelDataMatcher(FuelPumpsManager, FuelTanksManager, FuelKindsManager, m_Log.DuplicateAdd("FuelKindMatcher")));
            m_Matchers.Add(new ChequeNumberMatcher(m_Log.DuplicateAdd("ChequeNumberMatcher")));
            m_Matchers.Add(new GoodsNameMatcher(GoodsList, m_Log.DuplicateAdd("GoodsNameMatcher")));
        }

        public bool Check(IBasket Basket)
        {
            // A null, empty or whitespace-only query matches nothing, so until SetQuery gets real
            // text every basket fails the check.
            if (string.IsNullOrWhiteSpace(m_SearchQuery))
                return false;
            foreach (var matcher in m_Matchers)
            {
                if (matcher.IsMatch(m_SearchQuery, Basket))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// A basket id that the manager cannot find gives false rather than an error.
        /// </summary>
        public override bool Check(BasketFilterData FilterData)
        {
            var basket = m_SalesBasketManager.FindItem(FilterData.BasketId);
            if (basket == null)
                return false;
            return Check(basket);
        }

        /// <summary>
        /// The query is stored exactly as given, without trimming, and is used by every later Check
        /// call until replaced.
        /// </summary>
        public void SetQuery(string SearchQuery)
        {
            m_SearchQuery = SearchQuery;
            if (Logs.IsTrace(m_Log))
                Logs.Trace(m_Log, "SetQuery() - SearchQuery: '{0}'", m_SearchQuery);
        }
    }
}
