/*
 * Basket list whose contents also depend on a text query: SetSearchQuery stores the query, passes
 * it to the basket filter, and then refreshes through BasketListBase.
 */
namespace ObraLix.Screens.Pos.Sales.BasketList.Lists
{
    using CoreCs.Values.common.Value;

    using ObraLix.Models.Pos.Sales;
    using ObraLix.Screens.Pos.Sales.BasketList.Lists.Filters;

    using global::CoreCli.Log;

    public class FilterBasketList : BasketListBase
    {
        public FilterBasketList(ISalesBasketManager BasketManager, FilterEntry FilterEntry, IBasketFilter BasketFilter, ILog Log) : 
            base(BasketManager, FilterEntry)
        {
            m_Log = Log;
            m_BasketFilter = BasketFilter;

            // Refreshes once at construction, after the filter is stored, so the list is filled
            // before any query is set.
            RefreshBaskes();
        }

        public IValue<string> SearchQuery
        {
            get { return m_SearchQuery; }
        }

        public void SetSearchQuery(string SearchQuery)
        {
            // A null query becomes an empty string, so the filter never receives null; the filter
            // gets the stored value read back.
            m_SearchQuery.Value = SearchQuery ?? string.Empty;
            m_BasketFilter.SetQuery(m_SearchQuery.Value);

            RefreshBaskes();
        }

        private readonly ILog m_Log;
        private readonly IBasketFilter m_BasketFilter;

        private readonly EditableValue<string> m_SearchQuery = new EditableValue<string>();
    }
}
