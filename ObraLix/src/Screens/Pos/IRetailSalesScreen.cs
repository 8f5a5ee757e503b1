namespace ObraLix.Screens.Pos
{
    using ObraLix.Models.Pos.Sales;
    using LibCsServices.ScreenNavigation;

    /// <summary>
    /// Интерфейс экрана продажи по чеку.
    /// </summary>
    public interface IRetailSalesScreen
        :
            IBasketScreenBase,
            IScreen
    {

        #region Methods

        /// <summary>
        /// Устанавливает активную корзину
        /// </summary>
        /// <param name="Basket">корзина</param>
        void SetBasket(IBasket Basket);

        #endregion // Methods

    }

}
