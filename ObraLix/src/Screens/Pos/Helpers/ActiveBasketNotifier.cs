/*
 * Tracks which basket is active for one screen and reports each change to the sales basket manager
 * through an executor. When the owning screen opens, the basket returned by the supplied function
 * becomes active; if that function yields the null basket, the active id is cleared instead. When
 * navigation moves to a screen that is neither the owning screen nor in the optional list of
 * allowed screens, the active id is cleared. The manager is notified only when the stored id
 * actually changes, and Dispose detaches both event handlers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Tasks.Executor;
using VelveTo.Authorization;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Sales;
using ObraLix.Screens.Navigation;
using LibCsServices.ScreenNavigation;
using JetBrains.Annotations;

namespace ObraLix.Screens.Pos.Helpers
{
    internal class ActiveBasketNotifier : IActiveBasketNotifier
    {
        private readonly Func<IBasket> m_BasketFunc;
        private readonly IScreen m_Screen;
        private readonly IEnumerable<UiScreens> m_UiScreens;
        private readonly ISalesBasketManager m_BasketManager;
        private readonly IGasKitNavigation m_GasKitNavigation;
        private readonly ILog m_Log;
        /// <summary>
        /// Built by the async executor factory around NotifyActiveBasketId, so every report to the
        /// manager goes through this executor rather than calling the manager directly.
        /// </summary>
        private readonly IExecutor<Id<CBasket>, CoreCli.Result> m_NotifyActiveBasketExecutor;
        /// <summary>
        /// Holds the last id handed to the executor; it is set to Invalid when the basket is
        /// cleared.
        /// </summary>
        private Id<CBasket> m_ActiveBasketId;

        public ActiveBasketNotifier([NotNull] IScreen Screen,
                                      [NotNull] Func<IBasket> BasketFunc,
                                      IEnumerable<UiScreens> UiScreens,
                                      [NotNull] IAsyncExecutorFactory AsyncExecutorFactory,
                                      [NotNull] ISalesBasketManager BasketManager,
                                      [NotNull] IGasKitNavigation GasKitNavigation,
                                      [NotNull] ILog Log)
        {
            m_BasketFunc = BasketFunc;
            m_Screen = Screen;
            m_UiScreens = UiScreens;
            m_BasketManager = BasketManager;
            m_GasKitNavigation = GasKitNavigation;
            m_Log = Log;
            m_NotifyActiveBasketExecutor = AsyncExecutorFactory.Create<Id<CBasket>>(NotifyActiveBasketId, "NotifyActiveBasket");

            // Once subscribed, the screen and the navigation object keep references to this
            // notifier until Dispose removes them.
            m_Screen.ScreenOpened += ScreenOnScreenOpened;
            m_GasKitNavigation.CurrentScreen.ValueChanged += CurrentScreenOnValueChanged;
        }

        private void ScreenOnScreenOpened(object Sender, EventArgs Args)
        {
            UpdateActiveBasket();
        }

        public void UpdateActiveBasket()
        {
            IBasket basket = m_BasketFunc();
            // The null basket is compared by reference to its singleton, so only that exact object
            // clears the active id.
            if (ReferenceEquals(NullBasket.Instance, basket))
            {
                ResetActiveBasket();
                return;
            }

            SetActiveBasket(basket.Id);
        }

        private CoreCli.Result NotifyActiveBasketId(Id<CBasket> BasketId)
        {
            // Checking the trace level first avoids formatting the message when tracing is off.
            if (m_Log.IsTrace())
            {
                m_Log.Trace("NotifyActiveBasketExecutor - set basket : {0}", BasketId);
            }
            return m_BasketManager.NotifyCurrentOpennedBasket(BasketId);
        }

        private void CurrentScreenOnValueChanged(object Sender, EventArgs Args)
        {
            // When the id tests false under the ! operator, the navigation change is ignored; only
            // an id that tests true goes on to the screen checks below.
            if (!m_ActiveBasketId)
            {
                return;
            }

            var screen = m_GasKitNavigation.CurrentScreen;
            if (screen == null)
            {
                ResetActiveBasket();
                return;
            }

            var currentScreen = screen.Value;
            if (currentScreen == null)
            {
                ResetActiveBasket();
                return;
            }

            // If the owning screen is still, or again, the current one, the basket stays active.
            if (m_Screen.ScreenType == currentScreen.ScreenType)
            {
                return;
            }

            // Screens in the optional UiScreens set also keep the basket active. The current
            // screen type is cast to UiScreens for this lookup, and a null set means only the
            // owning screen qualifies.
            if (m_UiScreens != null && m_UiScreens.Contains((UiScreens)currentScreen.ScreenType))
            {
                return;
            }

            ResetActiveBasket();
        }

        private void ResetActiveBasket()
        {
            // This guard stops repeated resets from sending Invalid to the manager more than once.
            if (m_ActiveBasketId == Id<CBasket>.Invalid)
            {
                return;
            }

            m_ActiveBasketId = Id<CBasket>.Invalid;
            // Invalid is itself sent to the manager, so clearing is reported through the same path
            // as setting.
            m_NotifyActiveBasketExecutor.Run(m_ActiveBasketId);
        }

        private void SetActiveBasket(Id<CBasket> BasketId)
        {
            // For example, opening the screen twice with basket 5 reports 5 once, and a later
            // switch to basket 7 reports 7.
            if (m_ActiveBasketId == BasketId)
            {
                return;
            }

            m_ActiveBasketId = BasketId;
            m_NotifyActiveBasketExecutor.Run(m_ActiveBasketId);
        }

        /// <summary>
        /// Both handlers are removed but Invalid is not sent, so the last id reported to the
        /// manager stays as it was.
        /// </summary>
        public void Dispose()
        {
            m_Screen.ScreenOpened -= ScreenOnScreenOpened;
            m_GasKitNavigation.CurrentScreen.ValueChanged -= CurrentScreenOnValueChanged;
        }
    }
}
