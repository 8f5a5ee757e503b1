/*
 * Decides whether a basket's current notification is shown as a modal screen, and keeps that
 * decision current. A basket is attached through the constructor or SetBasketProcessing, which
 * subscribes to changes of the basket's notification value, its hold state and the notification
 * object's own Updated event; each change reruns UpdateNotificationPresentation. That method hides
 * the notification when there is none or the basket is not held by the user. Otherwise it lets the
 * auto-confirm manager and then the message box manager handle it, and opens the modal only when
 * neither does. IsNotificationShown mirrors the outcome, and a failed auto-confirm reopens the
 * modal.
 */
using System;
using Catel;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Tasks.Executor;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager;
using ObraLix.Localization;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.Goods;
using ObraLix.Models.Pos.Sales;
using ObraLix.Models.Pos.Sales.Notifications;
using ObraLix.Screens.Navigation;
using ObraLix.Screens.Pos.Sales;
using ObraLix.Services.Message;

namespace ObraLix.ViewModels.Pos.Sales.Basket {
    /// <summary>
    /// Holds at most one basket at a time; the subscriptions it makes belong to that basket and are
    /// removed before the basket is replaced and on Dispose.
    /// </summary>
    internal class BasketNotificationsHandler : IBasketNotificationsHandler, IDisposable {
        private IBasket m_Basket;
        /// <summary>
        /// Weak listener on the Updated event of the notification object currently in the basket;
        /// it is replaced whenever the notification value changes, so it follows the current
        /// notification object.
        /// </summary>
        private Catel.IWeakEventListener m_BasketNotificationUpdatedListener;
        private readonly MutableEntityLog m_Log;
        private readonly IGasKitNavigation m_GasKitNavigation;
        private readonly IBasketNotificationAutoConfirmManager m_AutoConfirmManager;
        private readonly IBasketNotificationMessageBoxManager m_MessageBoxManager;

        /// <summary>
        /// Flag exposed as IsNotificationShown: set to true when a notification is opened, and to
        /// false when one is closed or the basket changes. It is read as bool to decide whether
        /// closing is needed.
        /// </summary>
        private readonly DispatcherEditableValue<bool?> m_IsNotificationShown = new DispatcherEditableValue<bool?>();
        /// <summary>
        /// Log prefix built from the invalid basket id, used to tag messages where no basket is
        /// available.
        /// </summary>
        private readonly Prefix NullBasketPrefix = LogId.MakePrefix(Id<CBasket>.Invalid);

        /// <summary>
        /// Builds the handler and attaches Basket at once; unlike SetBasketProcessing, this path
        /// rejects a null basket.
        /// </summary>
        public BasketNotificationsHandler(IBasketNotificationAutoConfirmManager AutoConfirmManager,
            IBasketNotificationMessageBoxManager MessageBoxManager, IGasKitNavigation GasKitNavigation,
            IBasket Basket, ILog Log) : this(AutoConfirmManager, MessageBoxManager, GasKitNavigation, Log) {
            Catel.Argument.IsNotNull("Basket", Basket);
            SetBasketProcessing(Basket);
        }

        /// <summary>
        /// Builds the handler with no basket, so it reacts to nothing until SetBasketProcessing is
        /// called. The AutoConfirmFailed subscription made here lasts until Dispose, whichever
        /// basket is attached.
        /// </summary>
        public BasketNotificationsHandler(IBasketNotificationAutoConfirmManager AutoConfirmManager,
            IBasketNotificationMessageBoxManager MessageBoxManager, IGasKitNavigation GasKitNavigation, ILog Log) {
            Catel.Argument.IsNotNull("AutoConfirmManager", AutoConfirmManager);
            Catel.Argument.IsNotNull("MessageBoxManager", MessageBoxManager);
            Catel.Argument.IsNotNull("GasKitNavigation", GasKitNavigation);
            Catel.Argument.IsNotNull("Log", Log);

            AutoConfirmManager.AutoConfirmFailed += BasketNotificationAutoConfirmManagerOnAutoConfirmFailed;
            m_AutoConfirmManager = AutoConfirmManager;
            m_MessageBoxManager = MessageBoxManager;
            m_GasKitNavigation = GasKitNavigation;
            m_Log = new MutableEntityLog(Log);
        }

        public IValue<bool?> IsNotificationShown {
            get { return m_IsNotificationShown; }
        }

        private IBasket Basket {
            get { return m_Basket; }
        }

        /// <summary>
        /// Reads through the attached basket, so this and HoldState can only be used while a basket
        /// is set.
        /// </summary>
        private IValue<IBasketNotification> BasketNotification {
            get { return Basket.BasketNotification; }
        }

        private IValue<DisplayHoldState> HoldState {
            get { return Basket.HoldState; }
        }

        /// <summary>
        /// Switches to another basket, or to none when null. The old modal is hidden and the flag
        /// cleared first. Unsubscribe must run before m_Basket is replaced, because it detaches the
        /// handlers through the current basket's values. Nothing is evaluated here, so the new
        /// basket's notification appears only after its next change event.
        /// </summary>
        public void SetBasketProcessing(IBasket BasketToSet) {
            SetNotificationShowingFlag(false);
            HideBasketNotificationModal();
            Unsubscribe();
            m_Basket = BasketToSet;
            Subscribe();
        }

        /// <summary>
        /// Detaches every basket handler but keeps the basket, the modal and the flag as they are;
        /// only SetBasketProcessing subscribes again.
        /// </summary>
        public void SuspendNotifications() {
            Unsubscribe();
        }

        public void UpdateNotificationPresentation() {
            if (Basket == null) {
                if (m_Log.IsTrace())
                    m_Log.Trace(GetPrefix(), "UpdateNotificationPresentation() - Basket == null");
                return;
            }

            if (m_Log.IsTrace())
                m_Log.Trace(GetPrefix(), "UpdateNotificationPresentation(): IsShowingNotification = {0}",
                    m_IsNotificationShown.GetVal<bool>());

            var Notification = BasketNotification.GetVal();
            // A missing notification, or any hold state other than HeldByUser, means hide, and
            // neither manager is consulted.
            bool NeedHideNotification = Notification == null || !CheckHoldStateIsValid(Basket);

            if (m_Log.IsTrace())
                m_Log.Trace(GetPrefix(), "UpdateNotificationPresentation(): needHideNotification = {0}. m_BasketNotification.Value = {1}",
                    NeedHideNotification, Notification == null ? "[NULL]" : Notification.NotificationKind.GetVal().ToString());

            if (!NeedHideNotification) {
                // Example: with a notification present and the basket held by the user, a
                // successful auto-confirm converts to true and the modal is closed. If it fails,
                // the message box manager gets a chance, and only when it also returns false is
                // the modal opened below.
                var AutoConfirmResult = m_AutoConfirmManager.TryAutoConfirmNotification(Notification);
                if (m_Log.IsTrace())
                    m_Log.Trace(GetPrefix(), "UpdateNotificationPresentation(): TryAutoConfirmNotification - {0}", AutoConfirmResult);

                NeedHideNotification = (bool)AutoConfirmResult;
                if (m_Log.IsTrace())
                    m_Log.Trace(GetPrefix(), "UpdateNotificationPresentation(): after TryAutoConfirmNotification() - needHideNotification = {0}",
                        NeedHideNotification);

                if (!NeedHideNotification) {
                    // Reached only when auto-confirm did not handle the notification; true from
                    // the message box manager also counts as handled and hides the modal.
                    NeedHideNotification = m_MessageBoxManager.TryShowMessageBoxWithNotificationError(Notification);
                    if (m_Log.IsTrace())
                        m_Log.Trace(GetPrefix(), "UpdateNotificationPresentation(): after TryShowMessageBoxWithNotificationError() - needHideNotification = {0}",
                            NeedHideNotification);
                }
            }

            // Opening uses the attached basket; closing below returns early when the flag says
            // nothing is shown.
            if (!NeedHideNotification) {
                if (m_Log.IsTrace())
                    m_Log.Trace(GetPrefix(), "UpdateNotificationPresentation(): Showing notifications.");
                OpenCurrentNotification(Basket);
                return;
            }

            if (m_Log.IsTrace())
                m_Log.Trace(GetPrefix(), "UpdateNotificationPresentation(): Hiding notifications.");
            CloseCurrentNotification();
        }

        /// <summary>
        /// Removes the AutoConfirmFailed handler and the basket subscriptions, then forgets the
        /// basket; the modal and IsNotificationShown are left unchanged.
        /// </summary>
        public void Dispose() {
            if (m_Log.IsTrace())
                m_Log.Trace(GetPrefix(), "Dispose()");

            m_AutoConfirmManager.AutoConfirmFailed -= BasketNotificationAutoConfirmManagerOnAutoConfirmFailed;
            Unsubscribe();
            m_Basket = null;
        }

        /// <summary>
        /// Runs when the auto-confirm manager reports a failure. It opens the modal for the basket
        /// carried by the failed notification, which need not be the attached basket. With missing
        /// arguments it logs an error, and the null call below only logs and returns.
        /// </summary>
        private void BasketNotificationAutoConfirmManagerOnAutoConfirmFailed(object Sender, AutoConfirmFailedEventArgs E) {
            if (E.Notification == null || E.Notification.Basket == null) {
                if (m_Log.IsError())
                    m_Log.Error(NullBasketPrefix, "BasketNotificationAutoConfirmManagerOnAutoConfirmFailed() - arguments are null.");
                OpenCurrentNotification(null);
                return;
            }

            IBasketNotification Notification = E.Notification;
            IBasket NotificationBasket = E.Notification.Basket;
            if (m_Log.IsTrace())
                m_Log.Trace(LogId.MakePrefix<CBasket>(NotificationBasket),
                    "BasketNotificationAutoConfirmManagerOnAutoConfirmFailed() - {0}, button: {1}, result: {2}",
                    LogId.MakeTag<CMisc>(Notification.NotificationId.Value, "NotificationId"), E.Button, E.ConfirmationResult);

            OpenCurrentNotification(E.Notification.Basket);
        }

        /// <summary>
        /// Does nothing without a basket, and does not evaluate the current state, so the
        /// notification is not shown until one of the subscribed events fires.
        /// </summary>
        private void Subscribe() {
            if (m_Basket == null) {
                if (m_Log.IsTrace())
                    m_Log.Trace(GetPrefix(), "Subscribe() - basket is null");
                return;
            }

            if (m_Log.IsTrace())
                m_Log.Trace(GetPrefix(), "Subscribe()");

            BasketNotification.ValueChanged += BasketNotificationOnValueChanged;
            HoldState.ValueChanged += HoldStateOnValueChanged;
            // Attaches to the notification object present right now; later replacements are picked
            // up by BasketNotificationOnValueChanged.
            RegisterNotificationUpdatedlistener();
        }

        private void Unsubscribe() {
            if (m_Basket == null) {
                if (m_Log.IsTrace())
                    m_Log.Trace(GetPrefix(), "Unsubscribe() - basket is null");
                return;
            }

            if (m_Log.IsTrace())
                m_Log.Trace(GetPrefix(), "Unsubscribe()");

            BasketNotification.ValueChanged -= BasketNotificationOnValueChanged;
            HoldState.ValueChanged -= HoldStateOnValueChanged;
            DestroyListener();
        }

        private void HoldStateOnValueChanged(object Sender, EventArgs E) {
            if (m_Log.IsTrace())
                m_Log.Trace(GetPrefix(), "HoldStateOnValueChanged()");
            UpdateNotificationPresentation();
        }

        /// <summary>
        /// A new notification value is a different object, so the weak Updated listener is moved
        /// from the old one to it before the presentation is recomputed.
        /// </summary>
        private void BasketNotificationOnValueChanged(object Sender, EventArgs E) {
            if (m_Log.IsTrace())
                m_Log.Trace(GetPrefix(), "BasketNotificationOnValueChanged()");
            DestroyListener();
            RegisterNotificationUpdatedlistener();
            UpdateNotificationPresentation();
        }

        /// <summary>
        /// Detaches the weak listener if one exists and clears the field, so a second call does
        /// nothing.
        /// </summary>
        private void DestroyListener() {
            if (m_BasketNotificationUpdatedListener == null)
                return;

            m_BasketNotificationUpdatedListener.Detach();
            m_BasketNotificationUpdatedListener = null;
        }

        /// <summary>
        /// Registers only when both a basket and a notification exist; otherwise the field stays
        /// null. Being weak, the subscription does not keep this handler alive through the
        /// notification object.
        /// </summary>
        private void RegisterNotificationUpdatedlistener() {
            if (Basket == null || BasketNotification.GetVal() == null)
                return;

            m_BasketNotificationUpdatedListener = WeakEventListener.SubscribeToWeakEvent(this, BasketNotification.GetVal(),
                "Updated", new EventHandler<EventArgs>(OnBasketNotificationUpdated));
        }

        private void OnBasketNotificationUpdated(object Sender, EventArgs E) {
            if (m_Log.IsTrace())
                m_Log.Trace(GetPrefix(), "OnBasketNotificationUpdated()");
            UpdateNotificationPresentation();
        }

        /// <summary>
        /// Opens the modal only when the basket, its notification and the HeldByUser state are all
        /// present. The flag is set before checking whether a notification screen is already the
        /// current modal, so IsNotificationShown becomes true even when no new screen is opened.
        /// </summary>
        private void OpenCurrentNotification(IBasket BasketToOpen) {
            if (BasketToOpen == null) {
                if (m_Log.IsTrace())
                    m_Log.Trace(NullBasketPrefix, "OpenCurrentNotification() - BasketToOpen == null");
                return;
            }

            if (BasketToOpen.BasketNotification.GetVal() == null) {
                if (m_Log.IsTrace())
                    m_Log.Trace(LogId.MakePrefix<CBasket>(BasketToOpen), "BasketNotification == null");
                return;
            }

            if (!CheckHoldStateIsValid(BasketToOpen)) {
                if (m_Log.IsTrace())
                    m_Log.Trace(LogId.MakePrefix<CBasket>(BasketToOpen), "Not holded by user - will not show notifications");
                return;
            }

            if (!IsNotificationShown.GetVal<bool>())
                SetNotificationShowingFlag(true);

            if (m_GasKitNavigation.CurrentModalScreen.GetVal() is IBasketNotificationScreen) {
                if (m_Log.IsTrace())
                    m_Log.Trace(LogId.MakePrefix<CBasket>(BasketToOpen), "BasketNotification modal already opened");
                return;
            }

            if (m_Log.IsTrace())
                m_Log.Trace(LogId.MakePrefix<CBasket>(BasketToOpen), "Opening BasketNotification modal");
            m_GasKitNavigation.Modal.Pos.BasketNotification(BasketToOpen);
        }

        /// <summary>
        /// Does nothing unless the flag says a notification is shown, so a modal opened while the
        /// flag was false is not hidden here. After the flag is cleared, the modal is hidden only
        /// while the basket still has a notification; with none, the screen is left in place.
        /// </summary>
        private void CloseCurrentNotification() {
            if (!m_IsNotificationShown.GetVal<bool>()) {
                if (m_Log.IsTrace())
                    m_Log.Trace(GetPrefix(), "No active notifications");
                return;
            }

            SetNotificationShowingFlag(false);

            if (BasketNotification.GetVal() == null) {
                if (m_Log.IsTrace())
                    m_Log.Trace(GetPrefix(), "BasketNotification == null, BasketNotificationScreeen will close notification");
                return;
            }

            HideBasketNotificationModal();
        }

        /// <summary>
        /// Hides the current modal only when it is a notification screen, so other modal screens
        /// stay open.
        /// </summary>
        private void HideBasketNotificationModal() {
            if (m_GasKitNavigation.CurrentModalScreen.GetVal() is IBasketNotificationScreen) {
                if (m_Log.IsTrace())
                    m_Log.Trace(GetPrefix(), "Hiding current BasketNotificationScreen");
                m_GasKitNavigation.HideModal();
            }
        }

        private void SetNotificationShowingFlag(bool IsShowing) {
            if (m_Log.IsTrace())
                m_Log.Trace(GetPrefix(), "SetNotificationShowingFlag() = {0}", IsShowing);
            m_IsNotificationShown.Value = IsShowing;
        }

        /// <summary>
        /// Only DisplayHoldState.HeldByUser counts as valid; every other hold state suppresses the
        /// notification.
        /// </summary>
        private bool CheckHoldStateIsValid(IBasket BasketToCheck) {
            return BasketToCheck.HoldState.GetVal() == DisplayHoldState.HeldByUser;
        }

        /// <summary>
        /// Uses m_Basket as it stands, which is null before a basket is attached and after Dispose.
        /// </summary>
        private Prefix GetPrefix() {
            return LogId.MakePrefix<CBasket>(m_Basket);
        }
    }
    
    /// <summary>
    /// Builds handlers together with their two managers from services held for the factory's
    /// lifetime.
    /// </summary>
    internal class BasketNotificationsHandlerFactory : IBasketNotificationsHandlerFactory {
        private readonly IFuelKindsManager m_FuelKindsManager;
        private readonly IFuelPumpsManager m_FuelPumpsManager;
        private readonly ISalesDepartmentsManager m_SalesDepartmentsManager;
        private readonly IMessageService m_MessageService;
        private readonly IAsyncExecutorFactory m_ExecutorFactory;
        private readonly IUIEnumLocalizator m_UiEnumLocalizator;
        private readonly IGasKitNavigation m_GasKitNavigation;

        public BasketNotificationsHandlerFactory(IFuelKindsManager FuelKindsManager,
        IFuelPumpsManager FuelPumpsManager, ISalesDepartmentsManager SalesDepartmentsManager,
        IMessageService MessageService, IAsyncExecutorFactory ExecutorFactory,
        IUIEnumLocalizator UiEnumLocalizator, IGasKitNavigation GasKitNavigation) {
            m_FuelKindsManager = FuelKindsManager;
            m_FuelPumpsManager = FuelPumpsManager;
            m_SalesDepartmentsManager = SalesDepartmentsManager;
            m_MessageService = MessageService;
            m_ExecutorFactory = ExecutorFactory;
            m_UiEnumLocalizator = UiEnumLocalizator;
            m_GasKitNavigation = GasKitNavigation;
        }

        /// <summary>
        /// Each call creates a fresh auto-confirm manager and hands the same instance to both the
        /// message box manager and the handler, so one handler's managers share it. This overload
        /// attaches Basket at once, and it must not be null.
        /// </summary>
        public IBasketNotificationsHandler Create(IBasket Basket, ILog Log) {
            BasketNotificationAutoConfirmManager AutoConfirmManager = CreateBasketNotificationAutoConfirmManager(Log);
            return new BasketNotificationsHandler(AutoConfirmManager,
                CreateBasketNotificationMessageBoxManager(Log, AutoConfirmManager), m_GasKitNavigation, Basket, Log);
        }

        /// <summary>
        /// Same wiring as the overload above, but the handler starts with no basket.
        /// </summary>
        public IBasketNotificationsHandler Create(ILog Log) {
            BasketNotificationAutoConfirmManager AutoConfirmManager = CreateBasketNotificationAutoConfirmManager(Log);
            return new BasketNotificationsHandler(AutoConfirmManager,
                CreateBasketNotificationMessageBoxManager(Log, AutoConfirmManager), m_GasKitNavigation, Log);
        }

        private BasketNotificationMessageBoxManager CreateBasketNotificationMessageBoxManager(ILog Log,
            BasketNotificationAutoConfirmManager BasketNotificationAutoConfirmManager) {
            // Each manager gets its own log, made with DuplicateAdd and a name for that manager.
            var MessageBoxManager = new BasketNotificationMessageBoxManager(m_FuelKindsManager, m_FuelPumpsManager,
                m_SalesDepartmentsManager, m_MessageService, BasketNotificationAutoConfirmManager, m_UiEnumLocalizator,
                Log.DuplicateAdd("BasketNotificationMessageBoxManager"));
            return MessageBoxManager;
        }

        private BasketNotificationAutoConfirmManager CreateBasketNotificationAutoConfirmManager(ILog Log) {
            var AutoConfirmManager = new BasketNotificationAutoConfirmManager(m_ExecutorFactory,
                Log.DuplicateAdd("AutoComfirmNotificationManager"));
            return AutoConfirmManager;
        }
    }
}
