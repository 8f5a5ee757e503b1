/*
 * Keeps four basket lists, one per filter kind (Active, Merge, Filter, All), all built at
 * construction over the same sales basket manager, each with a predicate composed from the specs
 * factory. The Show methods make one list current by writing the filter kind and the matching list
 * into two dispatcher-backed values, which callers observe through BasketList and
 * BasketListFilter. ShowTab routes an enum value to those methods, and Dispose disposes every
 * list.
 */
namespace ObraLix.Screens.Pos.Sales.BasketList
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using CoreCs.Values.common.Value;

    using ObraLix.Models.Pos.Sales;
    using ObraLix.Screens.Pos.Sales.BasketList.Lists;
    using ObraLix.Screens.Pos.Sales.BasketList.Lists.Filters;

    using global::CoreCli.Log;

    internal class BasketListManager : IBasketListManager
    {
        /// <summary>
        /// Holds the current list; each Show method replaces it with one of the lists in m_Lists
        /// rather than changing a list's contents.
        /// </summary>
        private readonly DispatcherEditableValue<IBasketList> m_BasketList = new DispatcherEditableValue<IBasketList>();
        private readonly DispatcherEditableValue<BasketListFilters> m_BasketListFilter = new DispatcherEditableValue<BasketListFilters>();
        /// <summary>
        /// Stores the FilterEntry for each filter kind; every list is built from the entry stored
        /// here, so m_Filters and m_Lists end up with the same four keys.
        /// </summary>
        private readonly IDictionary<BasketListFilters, FilterEntry> m_Filters = new Dictionary<BasketListFilters, FilterEntry>();
        private readonly IDictionary<BasketListFilters, IBasketList> m_Lists = new Dictionary<BasketListFilters, IBasketList>();
        private readonly ISalesBasketManager m_SalesBasketManager;
        private readonly ILog m_Log;

        public BasketListManager(ISalesBasketManager SalesBasketManager, ISpecsFactory SpecsFactory, ILog Log)
        {
            Catel.Argument.IsNotNull("SalesBasketManager", SalesBasketManager);
            m_Log = Log;

            m_SalesBasketManager = SalesBasketManager;

            // Runs after m_SalesBasketManager and m_Log are assigned, because every list it builds
            // takes the manager and the Filter list also takes a child log.
            InitFilters(SpecsFactory);
        }

      

        public IValue<IBasketList> BasketList
        {
            get { return m_BasketList; }
        }

        public IValue<BasketListFilters> BasketListFilter
        {
            get { return m_BasketListFilter; }
        }

        /// <summary>
        /// Returns the internal dictionary itself, so callers see the same list instances that the
        /// Show methods select.
        /// </summary>
        public IDictionary<BasketListFilters, IBasketList> AllFilters
        {
            get
            {
                return m_Lists;
            }
        }

        /// <summary>
        /// Undefined falls through to All, so an unset filter shows all baskets; any value outside
        /// the five named cases throws ArgumentOutOfRangeException.
        /// </summary>
        public void ShowTab(BasketListFilters Filter)
        {
            switch (Filter)
            {
                case BasketListFilters.Undefined:
                case BasketListFilters.All: ShowAllBaskets(); break;
                case BasketListFilters.Merge: ShowBasketsMerge(); break;
                case BasketListFilters.Filter: ShowBasketsFilter(); break;
                case BasketListFilters.Active: ShowActiveBaskets(); break;
                default:
                    throw new ArgumentOutOfRangeException("Filter");
            }
        }

        public void ShowBasketsMerge()
        {
            // The filter kind is written before the list, so a listener on BasketListFilter runs
            // while BasketList still holds the previous list.
            m_BasketListFilter.Value = BasketListFilters.Merge;

            m_BasketList.Value = m_Lists[BasketListFilters.Merge];
        }

        public void ShowBasketsFilter()
        {
            m_BasketListFilter.Value = BasketListFilters.Filter;

            m_BasketList.Value = m_Lists[BasketListFilters.Filter];
        }

        public void ShowActiveBaskets()
        {
            m_BasketListFilter.Value = BasketListFilters.Active;

            m_BasketList.Value = m_Lists[BasketListFilters.Active];
        }

        public void ShowAllBaskets()
        {
            m_BasketListFilter.Value = BasketListFilters.All;

            m_BasketList.Value = m_Lists[BasketListFilters.All];
        }

        public void Dispose()
        {
            // ToList copies the values before iterating; only the lists are disposed, and the
            // dispatcher values and filter entries are left as they are.
            m_Lists.Values.ToList().ForEach(t => t.Dispose());
        }

        /// <summary>
        /// Every spec starts from BaseSpec (visible and for sale) and adds further conditions with
        /// And and Or; each is wrapped in a FilterEntry and given to a new list.
        /// </summary>
        private void InitFilters(ISpecsFactory Specs)
        {
            //Видимые Розничные корзины для которых определен способ оплаты
            var BaseSpec = Specs.IsVisible().And(Specs.IsForSaleBasket());


            //Активные
            var ActiveFilter = BaseSpec.And(Specs.IsActiveBasket());
            {
                // Active adds two conditions: hold state is not Closed, and the basket is either
                // not legacy or legacy and not empty; a legacy basket with IsLegacyEmpty true is
                // left out.
                var filter = ActiveFilter.And(Specs.IsNotLegacy().Or(Specs.IsNotEmptyLegacy()));

                m_Filters.Add(BasketListFilters.Active, new FilterEntry(filter, BasketListFilters.Active));
                m_Lists.Add(BasketListFilters.Active, new ActiveBasketList(m_SalesBasketManager, m_Filters[BasketListFilters.Active]));
            }


            //Объединить
            var MergeFilter = BaseSpec.And(Specs.IsNotOpenedLegacy()).And(Specs.IsMergeBasket());
            {
                // Merge keeps baskets suitable for merge; because IsNotOpenedLegacy passes every
                // non-legacy basket, a legacy basket gets in only when its hold state is Closed.
                m_Filters.Add(BasketListFilters.Merge, new FilterEntry(MergeFilter, BasketListFilters.Merge));
                m_Lists.Add(BasketListFilters.Merge, new MergeBasketList(m_SalesBasketManager, m_Filters[BasketListFilters.Merge]));
            }

            //Фильтр
            var StringBasedFilter = Specs.StringBasedFilter();
            // The Or passes every non-legacy basket through IsNotOpenedLegacy, and passes a legacy
            // basket that is non-empty or Closed; the string filter must also match.
            var SelectSpec = StringBasedFilter.And(BaseSpec.And(Specs.IsNotEmptyLegacy().Or(Specs.IsNotOpenedLegacy())));
            {
                m_Filters.Add(BasketListFilters.Filter, new FilterEntry(SelectSpec, BasketListFilters.Filter));
                // The same StringBasedFilter instance goes into both the spec and the list, so a
                // query set through the list changes what this spec accepts.
                m_Lists.Add(BasketListFilters.Filter, new FilterBasketList(m_SalesBasketManager, m_Filters[BasketListFilters.Filter], StringBasedFilter, m_Log.DuplicateAdd("FilteredBasketList")));
            }

            //Все
            var AllFilter = BaseSpec.And(Specs.IsNotLegacy().Or(Specs.IsNotEmptyLegacy()));
            {
                // Same as Active but without the not-Closed condition, so closed baskets appear
                // under All and not under Active.
                m_Filters.Add(BasketListFilters.All, new FilterEntry(AllFilter, BasketListFilters.All));
                m_Lists.Add(BasketListFilters.All, new AllBasketList(m_SalesBasketManager, m_Filters[BasketListFilters.All]));
            }
        }
    }
}
