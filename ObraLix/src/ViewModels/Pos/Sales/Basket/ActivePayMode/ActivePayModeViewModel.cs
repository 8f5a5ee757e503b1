/*
 * Keeps the payment-mode panel of a sales basket in step with the basket's state. It builds a
 * SimpleInfo from the basket and the fuel and goods services, rebuilding it when the basket turns
 * from legacy to non-legacy. It follows the current ActivePayMode and then its SolroZoCardType,
 * and asks the factory for a new card object whenever either of them changes. It also keeps
 * UpdatingInformation true while the basket's current notification has one of a fixed set of
 * kinds. The chain UpdateSimpleInfo → UpdateGncCardTrigger → UpdateSolroZoCard must run in that
 * order, because each step reads what the one before it built.
 */
namespace ObraLix.ViewModels.Pos.Sales.Basket.ActivePayMode
{
    using System;
    using System.Collections.Generic;

    using Catel;
    using CoreCli.Log;
    using CoreCs.Values.common.Value;

    using VelveTo.SalesManager;

    using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Goods;
    using ObraLix.Models.Pos.Fuel;
    using ObraLix.Models.Pos.Sales;
    using ObraLix.Models.Pos.Sales.Notifications;
    using ObraLix.ViewModels.Pos.Sales.Basket.ActivePayMode.CardsData;
    using ObraLix.ViewModels.Pos.Sales.Basket.ActivePayMode.CashData;
    using ObraLix.ViewModels.Pos.Sales.Basket.ActivePayMode.factories;

    using ICard = ObraLix.ViewModels.Pos.Sales.Basket.ActivePayMode.CardsData.ICard;

    /// <summary>
    /// View model that owns a SimpleInfo and an optional card, both rebuilt when basket events
    /// arrive, and that derives a busy flag from basket notifications.
    /// </summary>
    public class ActivePayModeViewModel : GkViewModelBase
    {
        /// <summary>
        /// Виды уведомлений, при которых выставляется признак обновления информации.
        /// </summary>
        private static readonly List<BasketNotificationKinds> m_GncUpdateNotificationKinds =
            new List<BasketNotificationKinds>
                {
                    BasketNotificationKinds.UseAccountCardBalancesRequested,
                    BasketNotificationKinds.GncCardCheckCanceled, 
                    BasketNotificationKinds.GncUpdatingError, 
                    BasketNotificationKinds.GncUpdatingFinished,
                    BasketNotificationKinds.GncCardCheckCanceled,
                    BasketNotificationKinds.GncCardCheckDataError,
                    BasketNotificationKinds.GncTransactionStarted,
                    BasketNotificationKinds.GncTransactionError,
                    BasketNotificationKinds.GncTransactionCanceled,
                    BasketNotificationKinds.GncSaveTransactionError,
                    BasketNotificationKinds.GncSaveTransactionFinished,
                    BasketNotificationKinds.GncOperationSerialTruncationRequested,
                    BasketNotificationKinds.UseAccountCardBalancesRequested
                };

        /// <summary>
        /// Used only by UpdateSolroZoCard, and only when the active pay mode has a card type or
        /// uses local cards.
        /// </summary>
        private readonly ISolroZoCardsFactory m_SolroZoCardsFactory;

        private readonly ILog m_Log;

        private readonly IFuelKindsManager m_FuelKindsManager;
        private readonly IFuelPumpsManager m_FuelPumpsManager;
        private readonly IGoodsList m_GoodsList;

        /// <summary>
        /// Written only by UpdateGncUpdatingFlag and exposed as read-only through
        /// UpdatingInformation.
        /// </summary>
        private readonly DispatcherEditableValue<bool> m_UpdatingInformation = new DispatcherEditableValue<bool>();

        /// <summary>
        /// Weak listener on the current SimpleInfo's ActivePayMode; it is destroyed and created
        /// again each time SimpleInfo is rebuilt.
        /// </summary>
        private IWeakEventListener m_ActivePayModeEventListener;
        /// <summary>
        /// Weak listener on the current pay mode's SolroZoCardType; it is rebuilt each time the pay
        /// mode changes, and stays unset while the mode is null.
        /// </summary>
        private IWeakEventListener m_SolroZoCardTypeEventListener;

        /// <summary>
        /// Replaced in the constructor and on each change from legacy to non-legacy; every card
        /// update reads ActivePayMode from it.
        /// </summary>
        private ISimpleInfo m_SimpleInfo;

        /// <summary>
        /// Null when there is no pay mode, when the mode is a null mode, or when the mode has
        /// neither a card type nor local cards.
        /// </summary>
        private ICard m_SolroZoCard;

        /// <summary>
        /// Listens to NotificationKind on whichever notification the basket currently holds, so a
        /// kind change on the same notification also refreshes the flag.
        /// </summary>
        private IWeakEventListener m_NotificationKindUpdateListener;

        public ActivePayModeViewModel(
            IBasket Basket,
            IFuelKindsManager FuelKindsManager,
            IFuelPumpsManager FuelPumpsManager,
            IGoodsList GoodsList,
            ISolroZoCardsFactory SolroZoCardsFactory,
            ILog Log)
        {
            // All arguments are checked before any field is set or any event is subscribed, so a
            // failed check leaves no handler attached to the basket.
            Argument.IsNotNull("Basket", Basket);
            Argument.IsNotNull("FuelKindsManager", FuelKindsManager);
            Argument.IsNotNull("FuelPumpsManager", FuelPumpsManager);
            Argument.IsNotNull("GoodsDictionary", GoodsList);
            Argument.IsNotNull("SolroZoCardsFactory", SolroZoCardsFactory);
            Argument.IsNotNull("Log", Log);
            this.Basket = Basket;
            m_SolroZoCardsFactory = SolroZoCardsFactory;

            // From here on, logging goes through the log that CreateLog returns for the given one,
            // not through the argument itself.
            m_Log = CreateLog(Log);

            m_FuelKindsManager = FuelKindsManager;
            m_FuelPumpsManager = FuelPumpsManager;
            m_GoodsList = GoodsList;

            // Both handlers are removed again in OnClosed; without that, the basket would keep
            // calling this model after it closes.
            Basket.IsLegacy.ValueChanged += IsLegacyOnValueChanged;
            Basket.BasketNotification.ValueChanged += BasketNotificationChanged;

            // Must come after the managers and goods list are stored, because the new SimpleInfo
            // and the card factory read them.
            UpdateSimpleInfo();
        }

        public IBasket Basket { get; private set; }

        public ISimpleInfo SimpleInfo
        {
            get { return m_SimpleInfo; }
        }

        public ICard SolroZoCard
        {
            get { return m_SolroZoCard; }
        }

        /// <summary>
        /// True while the current notification's kind is in m_GncUpdateNotificationKinds, and false
        /// when there is no notification.
        /// </summary>
        public IValue<bool> UpdatingInformation
        {
            get { return m_UpdatingInformation; }
        }

        /// <summary>
        /// Событие закрытия модели.
        /// </summary>
        /// <param name="Result">Тип закрытия.</param>
        protected override void OnClosed(bool? Result)
        {
            Basket.IsLegacy.ValueChanged -= IsLegacyOnValueChanged;
            Basket.BasketNotification.ValueChanged -= BasketNotificationChanged;
            Catel.WeakEventListenerHelper.DetachNullSafe(m_NotificationKindUpdateListener);
            base.OnClosed(Result);
        }

        /// <summary>
        /// Runs when the basket swaps its notification object: it moves the kind listener to the
        /// new object and then recomputes the flag.
        /// </summary>
        private void BasketNotificationChanged(object Sender, EventArgs E)
        {
            var basketNotification = Basket.BasketNotification.Value;
            if (basketNotification == null)
            {
                // With no notification there is no kind to watch, so the old listener is detached
                // and the field is cleared.
                Catel.WeakEventListenerHelper.DetachAndNull(ref m_NotificationKindUpdateListener);
            }
            else
            {
                // Replace detaches the listener on the previous notification's kind before it
                // stores the new one, so only the current notification can change the flag.
                Catel.WeakEventListenerHelper.Replace(ref m_NotificationKindUpdateListener, 
                    ValueExtension.SubscribeToWeakValueChangedEvent(
                        this, basketNotification.NotificationKind, NotificationKindChanged));
            }

            // Recomputed at once because the new notification may already carry a listed kind, and
            // no kind-change event would report that.
            UpdateGncUpdatingFlag();
        }
        
        private void NotificationKindChanged(object Sender, EventArgs E)
        {
            UpdateGncUpdatingFlag();
        }

        private void UpdateGncUpdatingFlag()
        {
            var basketNotification = Basket.BasketNotification.Value;

            if (basketNotification == null)
            {
                m_UpdatingInformation.Value = false;
                return;
            }

            // For example, a notification whose kind is GncTransactionStarted sets the flag to
            // true; any kind not in the list sets it to false.
            m_UpdatingInformation.Value = m_GncUpdateNotificationKinds.Contains(basketNotification.NotificationKind.Value);
        }

        private void IsLegacyOnValueChanged(object Sender, EventArgs Args)
        {
            // Only the move to non-legacy triggers a rebuild; if IsLegacy is still or again true,
            // the change is just logged and nothing is rebuilt.
            if (Basket.IsLegacy.GetVal())
            {
                Logs.Warning(m_Log, "IsLegacyOnValueChanged() - Basket can change state only from legacy into non-legacy");
                return;
            }

            if (Logs.IsTrace(m_Log))
            {
                Logs.Trace(m_Log, "IsLegacyOnValueChanged() - Legacy basket updated to non-legacy. Update price.");
            }

            UpdateSimpleInfo();    
        }

        private void UpdateSimpleInfo()
        {
            // Builds a fresh SimpleInfo from the basket's current state and swaps it into
            // m_SimpleInfo.
            ReplaceDisposable(ref m_SimpleInfo, 
                () => new SimpleInfo(Basket, m_FuelKindsManager, m_FuelPumpsManager, m_GoodsList, m_Log));

            // The listener on the previous SimpleInfo's ActivePayMode is destroyed first, so a
            // stale instance cannot trigger card updates.
            DestroyListener(m_ActivePayModeEventListener);
            m_ActivePayModeEventListener = RegisterWeakValueChangedEvent(
                m_SimpleInfo.ActivePayMode, (Sender, Args) => UpdateGncCardTrigger());
            // Called directly so that the card matches the new SimpleInfo even when no
            // ActivePayMode change event ever fires.
            UpdateGncCardTrigger();

            RaisePropertyChanged("SimpleInfo");
        }

        /// <summary>
        /// Moves the card-type listener to the current pay mode and then rebuilds the card.
        /// </summary>
        private void UpdateGncCardTrigger()
        {
            DestroyListener(m_SolroZoCardTypeEventListener);

            var activePayMode = m_SimpleInfo.ActivePayMode.GetVal();

            // When the mode is null, no listener is registered; UpdateSolroZoCard then logs this
            // and clears the card.
            if (activePayMode != null)
            {
                m_SolroZoCardTypeEventListener = RegisterWeakValueChangedEvent(
                    activePayMode.SolroZoCardType, (Sender, Args) => UpdateSolroZoCard());
            }

            UpdateSolroZoCard();
        }

        private void UpdateSolroZoCard()
        {
            // Всегда избавляемся от старого
            DestroyDisposable(m_SolroZoCard);

            // Read again rather than passed in, so that calls from either listener use the same
            // current mode.
            var activePayMode = m_SimpleInfo.ActivePayMode.GetVal();

            // Without a pay mode the card is set to null and bindings are told of it, and no
            // factory call is made.
            if (activePayMode == null)
            {
                Logs.Warning(m_Log, "UpdateSolroZoCard(): m_ActivePayMode == null");
                m_SolroZoCard = null;
                RaisePropertyChanged("SolroZoCard");
                return;
            }

            if (activePayMode.IsNullActivePayMode())
            {
                ReplaceDisposable(ref m_SolroZoCard, () => null);
            }
            else
            {
                // For example, a mode with no card type but IsLocalCards true still gets a card;
                // with neither, the card stays null.
                var needCreateApi = activePayMode.SolroZoCardType.Value != null
                    || activePayMode.IsLocalCards.GetVal();

                if (needCreateApi)
                {
                    // The factory receives the basket, the active pay mode as read at this moment,
                    // and the fuel kinds manager.
                    ReplaceDisposable(ref m_SolroZoCard, () => m_SolroZoCardsFactory.Create(Basket, m_SimpleInfo.ActivePayMode.GetVal(), m_FuelKindsManager));
                }
                else
                {
                    ReplaceDisposable(ref m_SolroZoCard, () => null);
                }
            }

            RaisePropertyChanged("SolroZoCard");
        }
    }
}
