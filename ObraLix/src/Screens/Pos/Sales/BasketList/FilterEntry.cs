/*
 * Pairs a BasketListFilters value with a spec. CheckBasketData passes a basket's snapshot to the
 * spec, and a null spec accepts every basket.
 */
namespace ObraLix.Screens.Pos.Sales.BasketList
{
    public class FilterEntry
    {
        private readonly ISpec m_FilterSpec;
        public FilterEntry(ISpec FilterSpec, BasketListFilters BasketListFilter)
        {
            this.BasketListFilter = BasketListFilter;
            m_FilterSpec = FilterSpec;
        }

        public BasketListFilters BasketListFilter { get; private set; }
        public bool CheckBasketData(BasketFilterData BasketFilterData)
        {
            if (m_FilterSpec == null) return true;
            return m_FilterSpec.Check(BasketFilterData);
        }
    }
}// ObraLix.Screens.Pos.Sales.BasketList
