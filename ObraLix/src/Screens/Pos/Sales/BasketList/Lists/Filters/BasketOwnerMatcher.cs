/*
 * Matches a basket through the user who owns it. The owner value is looked up in the configuration
 * info manager. The user's name for the cheque, full name and display login name are then searched
 * for the query in that order, ignoring case. A null basket or an owner with no user found counts
 * as no match. The query is copied into a field at the start of each call so the private helper
 * can read it.
 */
using CoreCli.Log;
using CoreCs.Tools.String;
using ObraLix.Models.Pos.Common;
using ObraLix.Models.Pos.Sales;

namespace ObraLix.Screens.Pos.Sales.BasketList.Lists.Filters
{
    internal class BasketOwnerMatcher : IMatcher
    {
        private readonly IConfigurationInfoManager m_CfgInfoManager;
        private readonly ILog m_Log;

        public BasketOwnerMatcher(IConfigurationInfoManager CfgInfoManager, ILog Log)
        {
            m_CfgInfoManager = CfgInfoManager;
            m_Log = Log;
        }

        /// <summary>
        /// Overwritten at the start of every IsMatch call; ContainsSearchQuery reads whatever the
        /// latest call stored.
        /// </summary>
        private string m_SearchQuery;

        public bool IsMatch(string SearchQuery, IBasket Basket)
        {
            m_SearchQuery = SearchQuery;

            if (Basket == null)
            {
                if (Logs.IsTrace(m_Log))
                    Logs.Trace(m_Log, "Triggered");
                return false;
            }

            var user = m_CfgInfoManager.FindUser(Basket.Owner.Value);
            if (user == null)
            {
                if (Logs.IsTrace(m_Log))
                    Logs.Trace(m_Log, "User not found");
                return false;
            }

            // The first field containing the query ends the search. For example, if both the
            // cheque name and the full name contain the query, only the NameForCheque match is
            // traced.
            if (ContainsSearchQuery(user.NameForCheque.Value))
            {
                if (Logs.IsTrace(m_Log))
                    Logs.Trace(m_Log, "NameForCheque matched");
                return true;
            }

            if (ContainsSearchQuery(user.FullName.Value))
            {
                if (Logs.IsTrace(m_Log))
                    Logs.Trace(m_Log, "FullName matched");
                return true;
            }

            if (ContainsSearchQuery(user.DisplayLoginName.Value))
            {
                if (Logs.IsTrace(m_Log))
                    Logs.Trace(m_Log, "DisplayLoginName matched");
                return true;
            }
            if (Logs.IsTrace(m_Log))
                Logs.Trace(m_Log, "Basket does not match");
            return false;
        }

        /// <summary>
        /// Compares one user field with the stored query using the same case-insensitive
        /// containment as the other matchers.
        /// </summary>
        private bool ContainsSearchQuery(string Text)
        {
            return Text.ContainsIgnoreCase(m_SearchQuery);
        }
    }
}
