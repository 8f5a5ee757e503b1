/*
 * Matches a basket when the text of its open time contains the search query, ignoring case.
 */
using System.Globalization;
using CoreCli.Log;
using CoreCs.Tools.String;
using ObraLix.Models.Pos.Common;
using ObraLix.Models.Pos.Sales;

namespace ObraLix.Screens.Pos.Sales.BasketList.Lists.Filters
{
    internal class BasketOpenTimeMatcher : IMatcher
    {
        private readonly ILog m_Log;

        public BasketOpenTimeMatcher(ILog Log)
        {
            m_Log = Log;
        }

        public bool IsMatch(string SearchQuery, IBasket Basket)
        {
            // Formatting with the invariant culture keeps the searched text the same whatever the
            // machine's regional settings are.
            string text = Basket.OpenTime.Value.ToString(CultureInfo.InvariantCulture);
            if (text.ContainsIgnoreCase(SearchQuery))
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
