/*
 * Creates ActiveBasketNotifier instances behind IActiveBasketNotifierFactory, passing every
 * argument straight to the constructor. Callers that depend on the interface can therefore obtain
 * a notifier without referring to the internal class.
 */
using System;
using System.Collections.Generic;
using CoreCli.Log;
using CoreCs.Tasks.Executor;
using VelveTo.Authorization;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Sales;
using ObraLix.Screens.Navigation;
using LibCsServices.ScreenNavigation;
using JetBrains.Annotations;

namespace ObraLix.Screens.Pos.Helpers
{
    internal class ActiveBasketNotifierFactory : IActiveBasketNotifierFactory
    {
        /// <summary>
        /// Each call returns a new notifier that subscribes to the screen and navigation events at
        /// once; the caller must dispose it to detach those handlers.
        /// </summary>
        public IActiveBasketNotifier Create([NotNull] IScreen Screen,
                                             [NotNull] Func<IBasket> BasketFunc,
                                             IEnumerable<UiScreens> UiScreens,
                                             [NotNull] IAsyncExecutorFactory AsyncExecutorFactory,
                                             [NotNull] ISalesBasketManager BasketManager,
                                             [NotNull] IGasKitNavigation GasKitNavigation,
                                             [NotNull] ILog Log)
        {
            return new ActiveBasketNotifier(Screen, BasketFunc, UiScreens, AsyncExecutorFactory, BasketManager, GasKitNavigation, Log);
        }
    }
}
