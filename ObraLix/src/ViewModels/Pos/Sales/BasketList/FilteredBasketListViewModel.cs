/*
 * Keeps a search text in step with a FilterBasketList in both directions. Text set on SearchQuery
 * is stored and pushed to the list through SetSearchQuery. Changes to the list's own SearchQuery
 * value are copied back without filtering again. The subscription made in the constructor is
 * removed in OnClosing.
 */
using System;
using Catel.Data;
using ObraLix.Screens.Navigation;
using ObraLix.Screens.Pos.Sales.BasketList.Lists;
using ObraLix.ViewModels.Commands.factories;

namespace ObraLix.ViewModels.Pos.Sales.BasketList
{
    public class FilteredBasketListViewModel: BaseBasketListViewModel
    {
        private readonly FilterBasketList m_BasketList;

        /// <summary>
        /// Defaults to an empty string until the constructor copies the list's current query.
        /// </summary>
        public static readonly PropertyData SearchQueryProperty = RegisterProperty<FilteredBasketListViewModel, string>(model => model.SearchQuery, () => string.Empty, (Action<FilteredBasketListViewModel, AdvancedPropertyChangedEventArgs>)null, true, true, true);

        public FilteredBasketListViewModel(FilterBasketList BasketList, IGasKitNavigation GasKitNavigation, IGkCommandFactory GkCommandFactory)
            : base(BasketList, GasKitNavigation, GkCommandFactory)
        {
            m_BasketList = BasketList;
            // Listens for every change to the list's query, including ones made outside this view
            // model.
            m_BasketList.SearchQuery.ValueChanged += SearchQueryOnValueChanged;
            SetValue(SearchQueryProperty, m_BasketList.SearchQuery.Value);
        }

        public string SearchQuery
        {
            get
            {
                return GetValue<string>(SearchQueryProperty);
            }
            set
            {
                SetValue(SearchQueryProperty, value);
                // Filtering runs on every set, even when the value is unchanged.
                DoFilter();
            }
        }

        private void DoFilter()
        {
            m_BasketList.SetSearchQuery(SearchQuery);
        }

        private void SearchQueryOnValueChanged(object Sender, EventArgs Args)
        {
            // Writes through SetValue rather than the SearchQuery setter, so a change coming from
            // the list does not call DoFilter and echo back to it.
            SetValue(SearchQueryProperty, m_BasketList.SearchQuery.Value);
        }

        protected override void OnClosing()
        {
            // Unsubscribing stops the list's event from keeping this view model reachable after it
            // closes.
            m_BasketList.SearchQuery.ValueChanged -= SearchQueryOnValueChanged;
            base.OnClosing();
        }
    }
}
