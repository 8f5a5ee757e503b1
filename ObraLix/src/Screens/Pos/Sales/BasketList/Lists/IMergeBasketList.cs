namespace ObraLix.Screens.Pos.Sales.BasketList.Lists
{
    using System.Collections.Generic;
    using CoreCli;
    using CoreCs.BaseTypes;

    /// <summary>
    /// Список корзин для объединения
    /// </summary>
    public interface IMergeBasketList
        :
            IBasketList
    {
        #region Методы

        /// <summary>
        /// Merge baskets into one.
        /// </summary>
        /// <param name="BasketsToMerge">List of baskets to merge.</param>
        /// <param name="DestinationBasket">Resulted busket id.</param>
        /// <returns>
        /// Результат действия - успех или ошибка
        /// </returns>
        Result MergeBaskets(
            List<Id<CBasket>> BasketsToMerge,
            out Id<CBasket> DestinationBasket
            );

        #endregion
    }

}
