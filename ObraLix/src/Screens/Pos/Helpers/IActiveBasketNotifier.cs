namespace ObraLix.Screens.Pos.Helpers
{
    using System;
    using VelveTo.Authorization;
    using CoreCli.Log;
    using CoreCs.Tasks.Executor;
    using ObraLix.Models.Pos.Sales;
    using ObraLix.Screens.Navigation;
    using LibCsServices.ScreenNavigation;

    /// <summary>
    /// Интерфейс уведомления об активной корзине через кнопку в шапке экрана
    /// </summary>
    public interface IActiveBasketNotifier
        :
            IDisposable
    {

        #region Methods

        /// <summary>
        /// Метод необходимо вызывать при любом возможном изменении корзины на экране для обновления активной корзины
        /// </summary>
        void UpdateActiveBasket();

        #endregion // Methods

    }

}
