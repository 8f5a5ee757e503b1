/*
 * Screen showing one basket, received as the required Basket navigation parameter together with
 * optional fuel and goods task parameters. Its open checks refuse a missing, null or no longer
 * managed basket, and accept the shared placeholder basket only when no screen or the basket
 * screen itself is current. While alive it watches the basket manager for deletions and, if the
 * basket on show is deleted while this screen is current, navigates to the placeholder. Both that
 * subscription and the active basket notifier are released on destruction.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using Catel;
using CoreCli;
using CoreCli.Log;
using CoreCs.Tasks.Executor;
using VelveTo.Authorization;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Sales;
using ObraLix.Models.TheChief;
using ObraLix.Screens.Common;
using ObraLix.Screens.Navigation;
using ObraLix.Screens.Pos.Helpers;
using ObraLix.Services.GkStatus;
using LibCsServices.ScreenNavigation;

namespace ObraLix.Screens.Pos.impl
{
    [Serializable]
    public class BasketScreen : ScreenWithNavigation, IBasketScreen
    {
        private readonly ISalesBasketManager m_BasketManager;
        private readonly IGasKitNavigation m_GasKitNavigation;
        private readonly IGasKitStatusService m_GasKitStatusService;
        private readonly IActiveBasketNotifier m_ActiveBasketNotifier;

        public BasketScreen(ISalesBasketManager BasketManager,
                            IGasKitNavigation GasKitNavigation,
                            IUserPermission ScreenAccessPermission,
                            IGasKitStatusService GasKitStatusService,
                            IActiveBasketNotifierFactory ActiveBasketNotifierFactory,
                            IAsyncExecutorFactory ExecutorFactory,
                            ILog Log)
            : base(GasKitNavigation, UiScreens.screen_OPERATOR_BASKET, ScreenAccessPermission, Log)
        {
            Argument.IsNotNull("BasketManager", BasketManager);
            Argument.IsNotNull("GasKitNavigation", GasKitNavigation);
            Argument.IsNotNull("GasKitStatusService", GasKitStatusService);
            Argument.IsNotNull("ExecutorFactory", ExecutorFactory);
            Argument.IsNotNull("Log", Log);

            m_BasketManager = BasketManager;
            m_GasKitNavigation = GasKitNavigation;
            // Removed again in DestroyedInt; without that, the manager would keep this screen
            // alive and keep invoking the handler after destruction.
            m_BasketManager.Deleted += BasketManagerOnBasketRemoved;
            m_GasKitStatusService = GasKitStatusService;
            var temp = new UiScreens[] {UiScreens.Sales_List};
            // Basket is passed as a lambda because it is still unset during construction; the
            // notifier reads the current value each time.
            m_ActiveBasketNotifier = ActiveBasketNotifierFactory.Create(this, () => Basket, temp, ExecutorFactory, BasketManager, GasKitNavigation, Log);

            SetCanOpen(Results.Ok);
        }

        [ScreenParam("Basket", true)]
        public IBasket Basket { get; private set; }

        [ScreenParam("CreateFuelPurchaseTask", false)]
        public ICreateFuelPurchaseTask CreateFuelPurchaseTask { get; private set; }

        [ScreenParam("OpenFuelSelectorTask", false)]
        public IOpenFuelSelectorTask OpenFuelSelectorTask { get; private set; }

        [ScreenParam("OpenGoodsSelectorTask", false)]
        public IOpenGoodsSelectorTask OpenGoodsSelectorTask { get; private set; }

        [ScreenParam("NewBasketState", false)]
        public INewBasketState NewBasketState { get; private set; }

        [ScreenParam("SelectFuelPurchaseByPumpTask", false)]
        public ISelectFuelPurchaseByPumpTask SelectFuelPurchaseByPumpTask { get; private set; }

        public override bool CanCache { get { return true; } }

        protected override IScreenTitleController CreateTitle()
        {
            return new BasketScreenTitle(this);
        }

        /// <summary>
        /// Example: a request with the placeholder basket made while the sales screen is current
        /// returns ParamNotPresent, while the same request from within the basket screen returns
        /// Ok.
        /// </summary>
        protected override Result DoSpecificCanOpenChecks(Result BaseResult, IDictionary <string, object> Params)
        {
            if (!Params.ContainsKey("Basket"))
            {
                return Results.ParamNotPresent;
            }

            // An entry that is null or not an IBasket is logged as a warning and treated like a
            // missing one.
            var basket = Params["Basket"] as IBasket;
            if (basket == null)
            {
                Logs.Warning(Log, "Basket is null.");
                return Results.ParamNotPresent;
            }

            // Reference check against the single placeholder instance, which the deletion handler
            // below opens while this screen is current.
            if (ReferenceEquals(NullBasket.Instance, basket))
            {
                var currentScreen = m_GasKitNavigation.CurrentScreen.Value;
                if (currentScreen == null)
                {
                    return Results.Ok;
                }
                if (currentScreen.ScreenType == (int)UiScreens.screen_OPERATOR_BASKET)
                {
                    return Results.Ok;
                }

                return Results.ParamNotPresent;
            }

            // A basket deleted after the request was made is no longer found by id, so opening it
            // fails with ScreenYouAreTryingToOpenWasRemoved.
            var tmpBasket = m_BasketManager.FindItem(basket.Id);
            if (tmpBasket == null)
            {
                Logs.Info(Log, "Opening removed basket: {0}. Moving back.", basket.Id);
                return Results.ScreenYouAreTryingToOpenWasRemoved;
            }

            return Results.Ok;
        }

        /// <summary>
        /// Acts only when this screen type is current, the event carries a basket, and it is the
        /// very instance shown here; every other case is traced and ignored.
        /// </summary>
        private void BasketManagerOnBasketRemoved(Object Sender, ManagerItemChangeEventArg <IBasket> ManagerItemChangeEventArg)
        {
            var currentScreen = m_GasKitNavigation.CurrentScreen.Value;
            if (currentScreen == null)
            {
                if (Logs.IsTrace(Log))
                {
                    Logs.Trace(Log, "Basket removed, but CurrentScreen is null. Do nothing.");
                }

                return;
            }
            if (currentScreen.ScreenType != (int)UiScreens.screen_OPERATOR_BASKET)
            {
                if (Logs.IsTrace(Log))
                {
                    Logs.Trace(Log, "Basket removed, but CurrentScreen is not BasketScreen. Do nothing.");
                }

                return;
            }

            var removedBasket = ManagerItemChangeEventArg.Item;
            if (removedBasket == null)
            {
                if (Logs.IsTrace(Log))
                {
                    Logs.Trace(Log, "Removed null. Do nothing.");
                }

                return;
            }

            // Reference comparison, so a different object with the same id is not treated as the
            // shown basket.
            if (!ReferenceEquals(Basket, removedBasket))
            {
                if (Logs.IsTrace(Log))
                {
                    Logs.Trace(Log, "Basket removed, but not currently opened in BasketScreen. Do nothing.");
                }

                return;
            }

            if (Logs.IsTrace(Log))
            {
                Logs.Trace(Log, "Currently open basket removed. Open NullBasket.");
            }
            var r = m_GasKitNavigation.Window.Pos.Basket(NullBasket.Instance);
            // A failed navigation is not retried; its result is only reported through the status
            // service at background severity.
            if (!r)
            {
                m_GasKitStatusService.ShowStatus(new MessageData <GkEvents>(SeverityLevels.Background, GkEvents.Navigation_Open, r));
            }
        }

        protected override void OnOpen()
        {
            // Basket.Id is read without a null check, relying on the open checks having refused a
            // missing or null basket.
            Logs.Info(Log, "Screen opened with basket: {0}.", Basket.Id);
        }

        protected override void OnClose()
        {
        }

        protected override void DestroyedInt()
        {
            m_BasketManager.Deleted -= BasketManagerOnBasketRemoved;
            m_ActiveBasketNotifier.Dispose();
        }
    }
}
