namespace ObraLix.Screens.Pos.Sales.BasketList
{
    using System;
    using System.Collections.Generic;
    using CoreCli.Log;
    using CoreCs.Values.common.Value;
    using VelveTo.Authorization;
    using ObraLix.Models.Pos.Sales;
    using ObraLix.Screens.Navigation;

    /// <summary>
    /// Менеджер списков корзин
    /// </summary>
    public interface IBasketListManager
        :
            IDisposable
    {
        /// <summary>
        /// Списки корзин по фильтрам
        /// </summary>
        IDictionary<BasketListFilters, IBasketList> AllFilters
        {
            get;
        }


        /// <summary>
        /// Текущий список корзин
        /// </summary>
        IValue<IBasketList> BasketList
        {
            get;
        }


        /// <summary>
        /// Текущий фильтр
        /// </summary>
        IValue<BasketListFilters> BasketListFilter
        {
            get;
        }

        #region Methods

        /// <summary>
        /// Show tab for given filter.
        /// </summary>
        void ShowTab(BasketListFilters Filter);

        /// <summary>
        /// Show all merge baskets.
        /// </summary>
        void ShowBasketsMerge();

        /// <summary>
        /// Show all filter baskets.
        /// </summary>
        void ShowBasketsFilter();

        /// <summary>
        /// Show all active baskets.
        /// </summary>
        void ShowActiveBaskets();

        /// <summary>
        /// Show all baskets.
        /// </summary>
        void ShowAllBaskets();

        #endregion // Methods
    }
}
