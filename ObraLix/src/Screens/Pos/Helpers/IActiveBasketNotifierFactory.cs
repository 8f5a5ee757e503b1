namespace ObraLix.Screens.Pos.Helpers
{
    using System;
    using System.Collections.Generic;
    using CoreCli.Log;
    using VelveTo.Authorization;
    using CoreCs.Tasks.Executor;
    using ObraLix.Models.Pos.Sales;
    using ObraLix.Screens.Navigation;
    using LibCsServices.ScreenNavigation;

    /// <summary>
    /// Интерфейс фабрики для создания уведомителей об активной корзине
    /// </summary>
    public interface IActiveBasketNotifierFactory
    {
        #region Methods

        /// <summary>
        /// Создаёт экземпляр объекта уведомителя об активной корзине
        /// </summary>
        /// <param name="Screen">
        /// Экран, на котором надо хранить ссылку на уведомителя
        /// </param>
        /// <param name="BasketFunc">Функция, возвращающая текущую корзину</param>
        /// <param name="UiScreens">Виды экранов, для которых идёт авторизация</param>
        /// <param name="AsyncExecutorFactory">Фабрика для создания исполнителя задач</param>
        /// <param name="BasketManager">
        /// Менеджер корзин Gas Kit, на события которого подписывается уведомитель
        /// </param>
        /// <param name="GasKitNavigation">Навигация GasKit</param>
        /// <param name="Log">Журнал</param>
        /// <returns>Объект уведомителя об активной корзине</returns>
        IActiveBasketNotifier Create(
            IScreen Screen,
            Func<IBasket> BasketFunc,
            IEnumerable<UiScreens> UiScreens,
            IAsyncExecutorFactory AsyncExecutorFactory,
            ISalesBasketManager BasketManager,
            IGasKitNavigation GasKitNavigation,
            ILog Log);

        #endregion // Methods
    }
}
