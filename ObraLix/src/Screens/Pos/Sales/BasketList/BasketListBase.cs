/*
 * Base for basket lists that show the manager's baskets through a filtered view and hold a
 * selected basket. A basket passes only if the FilterEntry accepts a fresh BasketFilterData
 * snapshot of it.
 */
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Collections.impl;
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.Sales;

namespace ObraLix.Screens.Pos.Sales.BasketList
{
    public abstract class BasketListBase : IBasketList
    {
        protected readonly ISalesBasketManager m_BasketManager;
        private readonly FilterEntry m_FilterEntry;
        protected readonly FilteredCollection<IBasket> m_Baskets;
        private readonly DispatcherEditableValue<IBasket> m_SelectedBasket = new DispatcherEditableValue<IBasket>();

        protected BasketListBase(ISalesBasketManager BasketManager, FilterEntry FilterEntry)
        {
            m_BasketManager = BasketManager;
            m_FilterEntry = FilterEntry;
            // The view's Filter delegate is this class's virtual Filter method, so overrides in
            // subclasses also apply.
            m_Baskets = new FilteredCollection<IBasket>(BasketManager.Items) { Filter = Filter };
        }

        public ObservableCollection<IBasket> Baskets { get { return m_Baskets; } }
        public IValue<IBasket> SelectedBasket { get { return m_SelectedBasket; } }
        public Result SetSelectedBasket(IBasket Basket)
        {
            m_SelectedBasket.Value = Basket;
            // Always succeeds; the value is stored without checks, null included.
            return Res.Ok;
        }

        public void Dispose()
        {
            // The filtered view is disposed before the OnDisposing hook runs.
            m_Baskets.Dispose();
            OnDisposing();
        }

        protected void RefreshBaskes()
        {
            // Snapshots are built inside Filter, so each call here re-reads every basket's current
            // flags.
            m_Baskets.FilterData();
        }

        protected virtual void OnDisposing() { }


        protected virtual bool Filter(IBasket Basket)
        {
            // Without a FilterEntry every basket is shown.
            if (m_FilterEntry == null) return true;
            
            var FilterData = new BasketFilterData(Basket);
            return m_FilterEntry.CheckBasketData(FilterData);
        }
    }


}
