/*
 * Matches a basket when the name of its pay mode contains the search query, ignoring case. The pay
 * mode is found by handing the whole basket to the pay mode manager. A null basket, or one for
 * which no pay mode is found, is logged as a warning and counts as no match.
 */
using CoreCli.Log;
using CoreCs.Tools.String;
using ObraLix.Models.Pos.Common;
using ObraLix.Models.Pos.PayMode;
using ObraLix.Models.Pos.Sales;

namespace ObraLix.Screens.Pos.Sales.BasketList.Lists.Filters
{
    internal class BasketPayModeMatcher : IMatcher
    {
        private readonly IPayModeManager m_PayModeManager;
        private readonly ILog m_Log;

        public BasketPayModeMatcher(IPayModeManager PayModeManager, ILog Log)
        {
            m_PayModeManager = PayModeManager;
            m_Log = Log;
        }

        public bool IsMatch(string SearchQuery, IBasket Basket)
        {
            if (Basket == null)
            {
                if (Logs.IsWarning(m_Log))
                    Logs.Warning(m_Log, "Basket is null");
                return false;
            }

            // The manager decides which pay mode belongs to the basket; this class only reads the
            // name of the result.
            IPayMode payMode = m_PayModeManager.FindItem(Basket);
            if (payMode == null)
            {
                if (Logs.IsWarning(m_Log))
                    Logs.Warning(m_Log, "PayMode is null");
                return false;
            }

            if (payMode.Name.Value.ContainsIgnoreCase(SearchQuery))
            {
                if (Logs.IsTrace(m_Log))
                    Logs.Trace(m_Log, "Matched");
                return true;
            }
            if (Logs.IsTrace(m_Log))
                Logs.Trace(m_Log, "Basket does not match");
            return false;
        }
    }
}
