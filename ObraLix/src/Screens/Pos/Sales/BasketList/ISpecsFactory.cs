namespace ObraLix.Screens.Pos.Sales.BasketList
{
    using ObraLix.Models.Pos.Sales;
    using ObraLix.Screens.Pos.Sales.BasketList.Lists.Filters;

    /// <summary>
    /// Class specifications factory.
    /// </summary>
    internal interface ISpecsFactory
    {

        #region Methods

        /// <summary>
        /// Not group restriction PosEmployeeAuthorisation
        /// </summary>
        ISpec NotRestricted(
            );


        /// <summary>
        /// Всегда видимо.
        /// </summary>
        ISpec IsVisible(
            );


        /// <summary>
        /// Мои, либо ничьи.
        /// </summary>
        ISpec IsMineOrNoOwnerBasket(
            );


        /// <summary>
        /// Not empty and Legacy
        /// </summary>
        ISpec IsNotEmptyLegacy(
            );


        /// <summary>
        /// Not opend and Legacy
        /// </summary>
        ISpec IsNotOpenedLegacy(
            );


        /// <summary>
        /// Not empty
        /// </summary>
        ISpec IsNotEmpty(
            );


        /// <summary>
        /// Not Legacy
        /// </summary>
        ISpec IsNotLegacy(
            );


        /// <summary>
        /// Is mine
        /// </summary>
        ISpec IsMineBasket(
            );


        /// <summary>
        /// Not Is mine
        /// </summary>
        ISpec IsNotMineBasket(
            );


        /// <summary>
        /// Is closed
        /// </summary>
        ISpec IsClosedBasket(
            );


        /// <summary>
        /// Is merge
        /// </summary>
        ISpec IsMergeBasket(
            );


        /// <summary>
        /// Is active
        /// </summary>
        ISpec IsActiveBasket(
            );


        /// <summary>
        /// Корзина для продажи
        /// </summary>
        ISpec IsForSaleBasket(
            );


        /// <summary>
        /// Фильтр созданный на основе строки поиска
        /// </summary>
        /// <returns>Спецификация поиска</returns>
        IBasketFilter StringBasedFilter(
            );

        #endregion // Methods

    }


}
