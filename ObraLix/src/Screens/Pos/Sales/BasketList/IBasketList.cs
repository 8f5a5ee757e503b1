namespace ObraLix.Screens.Pos.Sales.BasketList
{
    using System;
    using System.Collections.ObjectModel;
    using CoreCli;
    using CoreCs.Values.common.Value;
    using ObraLix.Models.Pos.Sales;

    /// <summary>
    /// Список корзин
    /// </summary>
    public interface IBasketList
        :
            IDisposable
    {

        #region Properties

        /// <summary>
        /// Gets a set of baskets.
        /// </summary>
        ObservableCollection<IBasket> Baskets
        {
            get;
        }


        /// <summary>
        /// Выбранная корзина
        /// </summary>
        IValue<IBasket> SelectedBasket
        {
            get;
        }

        #endregion // Properties


        #region Methods

        /// <summary>
        /// Sets the selected basket.
        /// </summary>
        /// <param name="Basket">A basket.</param>
        Result SetSelectedBasket(
            IBasket Basket
            );

        #endregion // Methods

    }

}
