/*
 * A popup view model that shows the basket's active payment mode: per-fuel info merged with the
 * basket's fuel limits, the local card behind the mode and its limits, the value of available
 * bonuses, and a command that refreshes prices. Opening the popup runs Init, which builds
 * SimpleInfo from the basket and subscribes to the basket and its values. Each change rebuilds
 * dependent state down a chain: SimpleInfo, then the fuel info merger and card type, then the
 * local card, then the matching cards-manager card, whose limits feed Limits. The selected fuel
 * info and limit are looked up last, from FuelInfo and Limits built earlier. Closing the popup
 * removes the subscriptions and disposes the built objects.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using Catel;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.SalesManager.LocalProcessing;
using CoreCs.Collections.impl;
using CoreCs.Comparers;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using ObraLix.Models.Common;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Goods;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.LocalProcessing.Cards;
using ObraLix.Models.Pos.Sales;
using ObraLix.Services.GkStatus;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Pos.Sales.Basket.ActivePayMode;
using ObraLix.ViewModels.Pos.Sales.Basket.ActivePayMode.CardsData;
using ObraLix.ViewModels.Pos.Sales.Basket.ActivePayMode.CashData;
using ObraLix.ViewModels.Pos.Sales.Basket.ActivePayMode.factories;
using LibCsMvvm.Commands;
using ICard = ObraLix.Models.Pos.LocalProcessing.Cards.ICard;

namespace ObraLix.ViewModels.Pos.Sales
{
    public class ActivePayModeDetailsViewModel : GkPopupContentViewModelBase {

        /// <summary>
        /// Carries the active pay mode captured when RefreshPrices is invoked into both its execute
        /// and can-execute handlers; PayModeInfo is null when SimpleInfo is not built yet or has no
        /// active mode.
        /// </summary>
        private struct PayModeInfoData {
            public IActivePayMode PayModeInfo { get; private set; }
            /// <summary>
            /// Chaining to this() is required so the struct's backing field is assigned before the
            /// auto-property setter runs.
            /// </summary>
            public PayModeInfoData(IActivePayMode PayModeInfo) : this() {
                this.PayModeInfo = PayModeInfo;
            }
        }

        private readonly ISolroZoCardsFactory m_SolroZoCardsFactory;
        private readonly IFuelKindsManager m_FuelKindsManager;
        private readonly IGoodsList m_GoodsList;
        private readonly IFuelPumpsManager m_FuelPumpsManager;
        private readonly ICardsManager m_CardsManager;
        private readonly ILog m_Log;

        #region [m] Data

        /// <summary>
        /// Rebuilt by UpdateSimpleInfo on Init and when the basket leaves legacy state; disposed
        /// when the popup closes.
        /// </summary>
        private ISimpleInfo m_SimpleInfo;

        private ILocalCard m_LocalCard;

        /// <summary>
        /// Either a new FuelInfoData for the Invalid fuel kind when no fuel purchase is selected,
        /// or the FuelInfo entry whose Id equals FuelKindId.
        /// </summary>
        private FuelInfoData m_SelectedFuelInfo;
        private ILimit      m_SelectedLimit;

        #endregion
        #region [m] Listeners

        /// <summary>
        /// Each listener is destroyed before it is registered again, so at most one subscription
        /// per source is live.
        /// </summary>
        private IWeakEventListener m_BonusPriceEventListener;
        private IWeakEventListener m_TotalAvailableBonusCountEventListener;
        private IWeakEventListener m_ActivePayModeEventListener;
        private IWeakEventListener m_SolroZoCardTypeEventListener;
        private IWeakEventListener m_NativeLocalCardsEventListener;
        private IWeakEventListener m_FuelKindIdEventListener;

        #endregion

        #region [m] Disposables

        /// <summary>
        /// The same merger object that FuelInfo exposes, kept here so ReplaceDisposable can dispose
        /// it when a new merger is built and OnPopupClosed can dispose it.
        /// </summary>
        private IDisposable m_FuelInfoMerger;

        #endregion
        #region [m] Models

        /// <summary>
        /// Bonus price of the selected purchase times TotalAvailableBonusCount; set by
        /// CalculateTotalAvailableBonusSum.
        /// </summary>
        private readonly Sum                                                             m_TotalAvailableBonusSum = new Sum();
        /// <summary>
        /// These values are filled from the active pay mode and the local card; null means there is
        /// no data to show.
        /// </summary>
        private readonly DispatcherEditableValue<bool?>                                  m_IsLocalCards           = new DispatcherEditableValue<bool?>();
        private readonly DispatcherEditableValue<string>                                 m_CardNumber             = new DispatcherEditableValue<string>();
        private readonly DispatcherEditableValue<bool?>                                  m_IsLocalCardCash        = new DispatcherEditableValue<bool?>();
        private readonly DispatcherEditableValue<TFuelLimitKind?>                        m_LimitTypeValue         = new DispatcherEditableValue<TFuelLimitKind?>();

        /// <summary>
        /// Cards-manager items whose LocalCardNum equals the local card's number; the first item
        /// supplies Limits and LimitTypeValue.
        /// </summary>
        private FilteredCollection<ICard>                                                 m_NativeLocalCards;

        #endregion

        public ActivePayModeDetailsViewModel(IBasket Basket,
                                             IFuelKindsManager FuelKindsManager,
                                             IGoodsList GoodsList,
                                             IFuelPumpsManager FuelPumpsManager,
                                             ICardsManager CardsManager,
                                             IGkCommandFactory GkCommandFactory,
                                             ISolroZoCardsFactory SolroZoCardsFactory,
                                             ILog Log
        )
        : base(GkCommandFactory, Log) {
            Argument.IsNotNull("Basket", Basket);
            Argument.IsNotNull("FuelKindsManager", FuelKindsManager);
            Argument.IsNotNull("GoodsDictionary", GoodsList);
            Argument.IsNotNull("FuelPumpsManager", FuelPumpsManager);
            Argument.IsNotNull("CardsManager", CardsManager);
            Argument.IsNotNull("SolroZoCardsFactory", SolroZoCardsFactory);
            Argument.IsNotNull("Log", Log);

            this.Basket = Basket;

            m_FuelKindsManager   = FuelKindsManager;
            m_GoodsList          = GoodsList;
            m_FuelPumpsManager   = FuelPumpsManager;
            m_CardsManager       = CardsManager;
            m_SolroZoCardsFactory = SolroZoCardsFactory;
            m_Log                = Log;

            // The parameter factory captures the active pay mode at invocation time; a forbidden
            // call is reported with the Basket_RefreshPrices event, and the execution result is
            // shown as a blocking error-level message.
            RegisterCommand(RefreshPrices = GkCommandFactory.CreateAsyncCommand(() => new PayModeInfoData(SimpleInfo != null ? SimpleInfo.ActivePayMode.GetVal() : null), OnRefreshPricesExecute, "ActivePayMode_RefreshPrices").CanExecute(OnRefreshPricesCanExecute, (Param, Result) => OnForbiddenCommandExecuteWithParam(Param, Result, GkEvents.Basket_RefreshPrices)).WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Basket_RefreshPrices, Result) { EventLevel = EventLevels.Error }).Build());

            // At this point m_SimpleInfo is still null, so the command depends only on
            // IsCanRefreshPayModePrices until UpdateSimpleInfo adds ActivePayMode.
            UpdateRefreshPricesCanExecuteDepends();
        }

        #region [P] Basket
        public IBasket Basket { get; private set; }
        #endregion

        #region [P] CurrentPurchaseBonus

        public IPurchaseBonus CurrentPurchaseBonus { get; private set; }

        #endregion
        #region [P] FuelKindId

        public Id<CFuelKind> FuelKindId { get; private set; }

        #endregion

        #region [P] TotalSumLimit

        /// <summary>
        /// Reads straight through to the basket restrictions and keeps no state of its own; Init
        /// raises its change notification.
        /// </summary>
        public ISum TotalSumLimit {
            get {
                return Basket.Restrictions.TotalSumLimit;
            }
        }

        #endregion
        #region [P] TotalAvailableBonusCount

        public IBonus TotalAvailableBonusCount {
            get {
                return Basket.Restrictions.TotalAvailableBonusCount;
            }
        }

        #endregion
        #region [P] TotalAvailableBonusSum

        public ISum TotalAvailableBonusSum {
            get {
                return m_TotalAvailableBonusSum;
            }
        }

        #endregion

        #region [P] IsLocalCards

        public IValue<bool?> IsLocalCards {
            get {
                return m_IsLocalCards;
            }
        }

        #endregion
        #region [P] CardNumber

        public IValue<string> CardNumber {
            get {
                return m_CardNumber;
            }
        }

        #endregion
        #region [P] IsLocalCardCash

        public IValue<bool?> IsLocalCardCash {
            get {
                return m_IsLocalCardCash;
            }
        }

        #endregion
        #region [P] LimitTypeValue

        public IValue<TFuelLimitKind?> LimitTypeValue {
            get {
                return m_LimitTypeValue;
            }
        }

        #endregion

        #region [P] FuelInfo

        /// <summary>
        /// Null until the first CreateFuelInfoMarger call, then either the merger or an empty
        /// collection; UpdateSelectedFuelInfo does nothing while it is null.
        /// </summary>
        public ObservableCollection<FuelInfoData> FuelInfo { get; private set; }

        #endregion
        #region [P] Limits

        /// <summary>
        /// Null until UpdateLocalCardData runs; afterwards an empty collection or the matching
        /// card's own Limits.
        /// </summary>
        public ObservableCollection<ILimit> Limits { get; private set; }

        #endregion

        #region [P] SimpleInfo

        public ISimpleInfo SimpleInfo {
            get {
                return m_SimpleInfo;
            }
        }

        #endregion
        #region [P] LocalCard

        public ILocalCard LocalCard {
            get {
                return m_LocalCard;
            }
        }

        #endregion
        #region [P] SelectedFuelInfo

        public FuelInfoData SelectedFuelInfo {
            get {
                return m_SelectedFuelInfo;
            }
        }

        #endregion
        #region [P] SelectedLimit

        public ILimit SelectedLimit {
            get {
                return m_SelectedLimit;
            }
        }

        #endregion

        #region [P] Commands

        public ICommand RefreshPrices { get; private set; }

        #endregion

        /// <summary>
        /// Removing a handler that is not attached does nothing, so this and OnPopupClosed may both
        /// run in either order.
        /// </summary>
        protected override void OnClosed(bool? Result) {
            Basket.IsLegacy.ValueChanged -= IsLegacyOnValueChanged;
            Basket.PropertyChanged -= BasketOnPropertyChanged;

            base.OnClosed(Result);
        }

        /// <summary>
        /// Init subscribes on every opening; OnPopupClosed removes the same handlers so they do not
        /// pile up across openings.
        /// </summary>
        protected override void OnPopupOpened() {
            Init();
        }

        protected override void OnPopupClosed() {
            Basket.IsLegacy.ValueChanged -= IsLegacyOnValueChanged;
            Basket.PropertyChanged -= BasketOnPropertyChanged;

            DestroyListener(m_ActivePayModeEventListener);
            DestroyListener(m_TotalAvailableBonusCountEventListener);
            DestroyListener(m_BonusPriceEventListener);
            DestroyListener(m_NativeLocalCardsEventListener);

            DestroyDisposable(m_FuelInfoMerger);
            DestroyDisposable(m_SimpleInfo);
            DestroyDisposable(m_LocalCard);
            DestroyDisposable(m_SelectedFuelInfo);
        }

        /// <summary>
        /// Order matters: SimpleInfo is built first, and UpdatePurchaseFuelKindId runs last because
        /// its lookups read the FuelInfo and Limits built by the earlier steps.
        /// </summary>
        private void Init() {
            Basket.IsLegacy.ValueChanged += IsLegacyOnValueChanged;

            UpdateSimpleInfo();

            DestroyListener(m_TotalAvailableBonusCountEventListener);
            // Any change to the available bonus count recalculates the bonus sum.
            m_TotalAvailableBonusCountEventListener = RegisterWeakValueChangedEvent(TotalAvailableBonusCount, (Sender, Args) => CalculateTotalAvailableBonusSum());

            UpdatePurchaseBonus();

            CreateFuelInfoMarger();

            Basket.PropertyChanged += BasketOnPropertyChanged;
            UpdatePurchaseFuelKindId();
            
            RaisePropertyChanged(() => TotalSumLimit);
            RaisePropertyChanged(() => TotalAvailableBonusCount);
        }

        /// <summary>
        /// Only a change of the selected purchase is acted on; every other basket property is
        /// ignored.
        /// </summary>
        private void BasketOnPropertyChanged(object Sender, System.ComponentModel.PropertyChangedEventArgs Args) {
            if (Args.PropertyName != "SelectedPurchase") { return; }
            UpdatePurchaseFuelKindId();
        }

        /// <summary>
        /// The fuel kind listener is dropped first so the previous purchase stops driving the
        /// selection. A non-fuel purchase (or none) sets FuelKindId to Invalid and clears the
        /// selected limit; a fuel purchase takes its fuel kind and watches it for changes.
        /// </summary>
        private void UpdatePurchaseFuelKindId() {
            DestroyListener(m_FuelKindIdEventListener);

            IFuelPurchase f = Basket.SelectedPurchase as IFuelPurchase;
            if (f == null) {
                FuelKindId   = Id<CFuelKind>.Invalid;
                ReplaceDisposable(ref m_SelectedFuelInfo, () => new FuelInfoData(FuelKindId, m_FuelKindsManager));
                m_SelectedLimit = null;

                RaisePropertyChanged(() => SelectedFuelInfo);
                RaisePropertyChanged(() => SelectedLimit);
            }
            else { 
                // FuelKindId is assigned only here, from the purchase's value at this moment.
                FuelKindId = f.FuelKindIdVal.GetVal();

                m_FuelKindIdEventListener = RegisterWeakValueChangedEvent(f.FuelKindIdVal, (Sender, Args) => OnFuelKindIdChanged());
                UpdateSelectedFuelInfo();
                UpdateSelectedLimit();
            }
        }

        /// <summary>
        /// Reruns both lookups with the current FuelKindId when the purchase's fuel kind value
        /// raises a change.
        /// </summary>
        private void OnFuelKindIdChanged () {
            UpdateSelectedFuelInfo();
            UpdateSelectedLimit();
        }

        /// <summary>
        /// Picks the FuelInfo entry whose Id equals FuelKindId; the result is null when no entry
        /// matches, for example when FuelKindId is Invalid.
        /// </summary>
        private void UpdateSelectedFuelInfo() {
            if (FuelInfo == null) { return; }
            ReplaceDisposable(ref m_SelectedFuelInfo, () => FuelInfo.FirstOrDefault(Info => Info.Id.Equals(FuelKindId)));
            RaisePropertyChanged(() => SelectedFuelInfo);
        }

        /// <summary>
        /// Same lookup against Limits by FuelKindId; null when no limit matches, and nothing
        /// changes while Limits has not been built.
        /// </summary>
        private void UpdateSelectedLimit() {
            if (Limits == null) { return; }

            m_SelectedLimit = Limits.FirstOrDefault(Limit => Limit.FuelKindId.Equals(FuelKindId));

            RaisePropertyChanged(() => SelectedLimit);
        }

        /// <summary>
        /// Only a change from legacy to non-legacy is handled; if the value still reads true, a
        /// warning is logged and nothing is rebuilt.
        /// </summary>
        private void IsLegacyOnValueChanged(object Sender, EventArgs Args) {
            if (Basket.IsLegacy.GetVal()) { 
                Logs.Warning(m_Log, "IsLegacyOnValueChanged() - Basket can change state only from legacy into non-legacy");
                return;
            }

            Logs.Trace(m_Log, "IsLegacyOnValueChanged() - Legacy basket updated to non-legacy. Update price.");
            UpdateSimpleInfo();            
        }

        /// <summary>
        /// Builds a new SimpleInfo and disposes the old one; the pay-mode listener is registered
        /// afterwards so it watches the new object's ActivePayMode rather than the disposed one.
        /// </summary>
        private void UpdateSimpleInfo() {
            ReplaceDisposable(ref m_SimpleInfo, () => new SimpleInfo(Basket, m_FuelKindsManager, m_FuelPumpsManager, m_GoodsList, m_Log));
            RaisePropertyChanged(() => SimpleInfo);

            DestroyListener(m_ActivePayModeEventListener);
            m_ActivePayModeEventListener = RegisterWeakValueChangedEvent(m_SimpleInfo.ActivePayMode, (Sender, Args) => OnPayModeChanged());

            // Now that m_SimpleInfo exists, the command's can-execute also follows ActivePayMode.
            UpdateRefreshPricesCanExecuteDepends();

            CreateFuelInfoMarger();
            UpdateCardType();
        }

        /// <summary>
        /// UpdatePurchaseFuelKindId runs last so the fuel and limit selection reads the FuelInfo
        /// and Limits rebuilt for the new mode.
        /// </summary>
        private void OnPayModeChanged() {       
            CreateFuelInfoMarger();
            UpdateCardType();
            UpdatePurchaseFuelKindId ();
        }

        /// <summary>
        /// When an active pay mode exists, its FuelInfos and the basket's FuelLimits are merged by
        /// fuel kind id into FuelInfoData models, created per id, with one update and one reset
        /// delegate for each source. Without an active mode, FuelInfo becomes an empty collection.
        /// </summary>
        private void CreateFuelInfoMarger() {
            if (m_SimpleInfo != null && m_SimpleInfo.ActivePayMode.GetVal() != null) { 
                ReplaceDisposable(ref m_FuelInfoMerger, () => {
                    CollectionMerger<IFuelInfo, IFuelLimit, Id<CFuelKind>, FuelInfoData> Merger = new CollectionMerger<IFuelInfo, IFuelLimit, Id<CFuelKind>, FuelInfoData>(
                        m_SimpleInfo.ActivePayMode.GetVal().FuelInfos,
                        Basket.Restrictions.FuelLimits,
                        Info => Info.Id,
                        Limit => Limit.Id,
                        new AutoEqualityComparer<Id<CFuelKind>>(),
                        Id => new FuelInfoData(Id, m_FuelKindsManager),
                        (Info, Model) => Model.UpdateFromFuelInfo(Info),
                        (Model) => Model.SetDefaultsForInfo(),
                        (Limit, Model) => Model.UpdateFromFuelLimit(Limit),
                        (Model) => Model.SetDefaultsForLimit()
                    );

                    // Assigned inside the factory so FuelInfo and the tracked disposable are the
                    // same object.
                    FuelInfo = Merger;
                    return Merger;
                });
            }
            else
            {
                FuelInfo = new ObservableCollection<FuelInfoData>();
            }

            RaisePropertyChanged(() => FuelInfo);
        }

        /// <summary>
        /// Can-execute is recomputed whenever one of the listed values changes; ActivePayMode can
        /// be added only once SimpleInfo exists.
        /// </summary>
        private void UpdateRefreshPricesCanExecuteDepends() {
            if (m_SimpleInfo != null) {
                RefreshPrices.UpdateCanExecuteDepends(
                    Depends().On(Basket.IsCanRefreshPayModePrices).On(m_SimpleInfo.ActivePayMode)
                );
            }
            else {
                RefreshPrices.UpdateCanExecuteDepends(
                    Depends().On(Basket.IsCanRefreshPayModePrices)
                );
            }
        }

        /// <summary>
        /// Without a captured pay mode, returns BadParam; otherwise the pay mode's UpdatePrices
        /// result becomes the command status.
        /// </summary>
        private Result OnRefreshPricesExecute(PayModeInfoData Data) {
            if (Data.PayModeInfo == null) {
                Logs.Warning(m_Log, "OnRefreshPricesExecute(): Data.PaManagerInfo == null");
                return Res.BadParam;
            }

            return Data.PayModeInfo.UpdatePrices();
        }

        /// <summary>
        /// WrongState when no pay mode was captured; otherwise the outcome follows the basket's
        /// IsCanRefreshPayModePrices value.
        /// </summary>
        private Result OnRefreshPricesCanExecute(PayModeInfoData Data) {
            if (Data.PayModeInfo == null) {
                return Res.WrongState;
            }

            return Basket.IsCanRefreshPayModePrices.GetVal();
        }

        private void CalculateTotalAvailableBonusSum() {
            // Empty when the count, the purchase bonus, its price or the price value is missing;
            // otherwise price times count, e.g. a bonus price of 0.5 and 40 available bonuses give
            // 20.
            m_TotalAvailableBonusSum.SetData(TotalAvailableBonusCount == null || CurrentPurchaseBonus == null || CurrentPurchaseBonus.BonusPrice == null || CurrentPurchaseBonus.BonusPrice.Value == null ? MeasureData<ISum>.Empty : CurrentPurchaseBonus.BonusPrice.Mul<ISum>(TotalAvailableBonusCount));
            RaisePropertyChanged(() => TotalAvailableBonusSum);
        }

        private void UpdatePurchaseBonus() {
            // Matches the bonus whose Id equals the selected purchase's Id; null when no purchase
            // is selected or none matches.
            CurrentPurchaseBonus = Basket.SelectedPurchase == null ? null : Basket.Restrictions.PurchaseBonuses.FirstOrDefault(t => t.Id == Basket.SelectedPurchase.Id);

            DestroyListener(m_BonusPriceEventListener);
            // The old price listener is already gone, so only the current bonus's price drives
            // recalculation, and none does when there is no bonus.
            if (CurrentPurchaseBonus != null) {
                m_BonusPriceEventListener = RegisterWeakValueChangedEvent(CurrentPurchaseBonus.BonusPrice, (Sender, Args) => CalculateTotalAvailableBonusSum());
            }

            CalculateTotalAvailableBonusSum();

            RaisePropertyChanged(() => CurrentPurchaseBonus);
        }

        /// <summary>
        /// Reads m_SimpleInfo without a null check, so it must run after UpdateSimpleInfo; with no
        /// active pay mode IsLocalCards becomes null.
        /// </summary>
        private void UpdateIsLocalCards() {
            IActivePayMode ActivePayMode = m_SimpleInfo.ActivePayMode.GetVal();
            if (ActivePayMode == null) {
                Logs.Warning(m_Log, "UpdateIsLocalCards(): m_ActivePayMode == null");
                m_IsLocalCards.Value = null;
                return;
            }

            m_IsLocalCards.Value = ActivePayMode.IsLocalCards.GetVal();
        }

        /// <summary>
        /// Watches the current pay mode's SolroZoCardType so a card type change refreshes
        /// IsLocalCards and the local card; no listener is kept when there is no active mode.
        /// </summary>
        private void UpdateCardType() {
            DestroyListener(m_SolroZoCardTypeEventListener);
            if (m_SimpleInfo.ActivePayMode.GetVal() != null) {
                m_SolroZoCardTypeEventListener = RegisterWeakValueChangedEvent(m_SimpleInfo.ActivePayMode.GetVal().SolroZoCardType, (Sender, Args) => OnPayModeCardTypeChanged());
            }
            UpdateIsLocalCards();
            UpdateLocalCard();
        }

        private void OnPayModeCardTypeChanged() {
            UpdateIsLocalCards();
            UpdateLocalCard();
        }

        /// <summary>
        /// Disposes the current card, then chooses: with no active mode it logs and returns without
        /// notifying or updating card data; the null-pay-mode marker or a non-local-card mode
        /// leaves LocalCard null; a local-card mode gets a new LocalCard.
        /// </summary>
        private void UpdateLocalCard() {
            DestroyDisposable(m_LocalCard);

            IActivePayMode ActivePayMode = m_SimpleInfo.ActivePayMode.GetVal();
            if (ActivePayMode == null) {
                Logs.Warning(m_Log, "UpdateLocalCard(): m_ActivePayMode == null");
                return; 
            }

            if (ActivePayMode.IsNullActivePayMode()) {                
                ReplaceDisposable(ref m_LocalCard, () => null);
            }
            else {
                if (ActivePayMode.IsLocalCards.GetVal()) {
                    ReplaceDisposable(ref m_LocalCard, () => new LocalCard(Basket, m_SimpleInfo.ActivePayMode.GetVal(), m_FuelKindsManager, m_Log));
                }
                else {
                    ReplaceDisposable(ref m_LocalCard, () => null);
                }            
            }

            RaisePropertyChanged(() => LocalCard);
            // Card data is refreshed after LocalCard is announced, so it always reflects the card
            // just chosen.
            UpdateLocalCardData();
        }

        /// <summary>
        /// With no local card, every card-derived value is cleared: cash flag, number, matching
        /// cards, Limits and limit type. Otherwise the cash flag and number are copied from the
        /// card and the cards-manager items are filtered by that number.
        /// </summary>
        private void UpdateLocalCardData() {
            if (m_LocalCard == null) {
                m_IsLocalCardCash.Value = null;
                m_CardNumber.Value      = null;

                ReplaceDisposable(ref m_NativeLocalCards, () => new FilteredCollection<ICard>());
                Limits = new ObservableCollection<ILimit>();
                RaisePropertyChanged(() => Limits);

                m_LimitTypeValue.Value = null;
            }
            else {
                m_IsLocalCardCash.Value = m_LocalCard.IsCash.GetVal();
                m_CardNumber.Value      = m_LocalCard.CardNumber.GetVal();

                // The filter reads m_LocalCard's number each time it is evaluated, not a copy
                // taken here.
                ReplaceDisposable(ref m_NativeLocalCards, () => new FilteredCollection<ICard>(m_CardsManager.Items) { Filter = Card => Card.LocalCardNum.GetVal() == m_LocalCard.CardNumber.GetVal() });
                // The listener is re-attached to the new filtered collection, so matching cards
                // being added or removed refresh the limits.
                DestroyListener(m_NativeLocalCardsEventListener);
                
                if (m_NativeLocalCards != null) {
                    m_NativeLocalCardsEventListener = RegisterWeakCollectionChangedEvent(m_NativeLocalCards, (Sender, Args) => OnNativeLocalCardCollectionChanged());
                }

                UpdateNativeLocalCardData();
            }
            
        }

        private void OnNativeLocalCardCollectionChanged() {
            UpdateNativeLocalCardData();
        }

        /// <summary>
        /// Only the first matching card is used; when none matches, Limits and LimitTypeValue keep
        /// their previous values.
        /// </summary>
        private void UpdateNativeLocalCardData() {
            if (m_NativeLocalCards == null)
                return;

            ICard Card = m_NativeLocalCards.FirstOrDefault();

            if (Card == null) {
                return;
            }

            // Limits becomes the card's own collection instead of a copy, so later changes to that
            // collection appear in Limits.
            Limits = Card.Limits;
            RaisePropertyChanged(() => Limits);

            m_LimitTypeValue.Value = Card.LimitTypeValue.GetVal();
        }
    }
}
