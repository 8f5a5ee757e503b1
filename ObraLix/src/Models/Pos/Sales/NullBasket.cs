/*
 * Supplies one shared basket object that implements IBasket and IBasketProcessing but holds no
 * sale. Each observable property returns either a static value owned by this class or a member of
 * NullModelBase, so many properties share one backing member. Each operation that returns Result
 * does nothing and returns Result.SalesBasketNullObject. The two purchase getters and ReturnData
 * return null, and out parameters receive their type's default value. The static constructor
 * builds the class-owned values first and creates Instance last, so the instance is reachable only
 * once those fields exist.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager;
using VelveTo.SalesManager.BasketManager;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Common;
using ObraLix.Models.Pos.Sales.GoodsReturn;
using ObraLix.Models.Pos.Sales.Notifications;

namespace ObraLix.Models.Pos.Sales
{
    [SuppressMessage("ReSharper", "RedundantExtendsListEntry")]
    [SuppressMessage("ReSharper", "PossibleUnintendedReferenceComparison")]
    [ExcludeFromCodeCoverage]
    public class NullBasket : NullPosModelBase<CBasket>, IBasket, IBasketProcessing
    {
        /// <summary>
        /// This field is static, so every NullBasket, including any made through the implicit
        /// public constructor, exposes the same restrictions object through Restrictions.
        /// </summary>
        private static readonly IBasketRestrictions m_BasketRestrictions;
        /// <summary>
        /// This is kept as the editable DispatcherEditableValue type but exposed only as IValue
        /// through BasketNotification, so outside code can read it but cannot set it through this
        /// class.
        /// </summary>
        private static readonly DispatcherEditableValue<IBasketNotification> m_BasketNotification;
        /// <summary>
        /// These two are class-owned rather than taken from NullModelBase, and each has its own
        /// DispatcherEditableValue of the matching display-state type.
        /// </summary>
        private static readonly IValue<DisplayHoldState> m_HoldState;
        private static readonly IValue<DisplayFuelTransState> m_FuelTransState;
        /// <summary>
        /// This is separate from DefaultPayMode, which reads a NullModelBase member, while this one
        /// is a token value built here.
        /// </summary>
        private static readonly IValue<Id<CPayModeToken>> m_DefaultPayModeToken;

        /// <summary>
        /// The setter is private and is called only from the static constructor, so after type
        /// initialization Instance always refers to the same object.
        /// </summary>
        public static NullBasket Instance { get; private set; }

        /// <summary>
        /// The order is significant: the readonly fields must be assigned before Instance is built,
        /// because the instance getters read them. Creating Instance earlier would let its
        /// properties return null until the remaining lines ran.
        /// </summary>
        static NullBasket()
        {
            // NullRestrictions is created once and shared by every basket of this class through
            // Restrictions.
            m_BasketRestrictions = new NullRestrictions();

            // This starts with no value set. Subscribers to BasketNotification therefore see only
            // the initial state of the DispatcherEditableValue.
            m_BasketNotification = new DispatcherEditableValue<IBasketNotification>();

            m_HoldState = new DispatcherEditableValue<DisplayHoldState>();
            m_FuelTransState = new DispatcherEditableValue<DisplayFuelTransState>();

            m_DefaultPayModeToken  = new DispatcherEditableValue<Id<CPayModeToken>>();

            // The instance is created last, once all five static fields are populated.
            Instance = new NullBasket();
        }

        /// <summary>
        /// Both events start with an empty delegate, so the invocation list is never null, and a
        /// raise needs no null check even when no handler is attached. Handlers added here stay
        /// attached to Instance for as long as it lives.
        /// </summary>
        public event EventHandler<System.Collections.Specialized.NotifyCollectionChangedEventArgs> PurchasesChanged = delegate { };
        public event EventHandler<System.Collections.Specialized.NotifyCollectionChangedEventArgs> ChequesChanged = delegate { };

        /// <summary>
        /// This exposes the static editable field through the read-only IValue interface.
        /// </summary>
        public IValue<IBasketNotification> BasketNotification { get { return m_BasketNotification; } }

        /// <summary>
        /// The five collections come from NullModelBase rather than being created per basket. Any
        /// code that adds to them through this property changes the same collection object that
        /// NullModelBase holds.
        /// </summary>
        public ObservableCollection<IPurchase> Purchases { get { return NullModelBase.m_ListPurchases; } }
        public ObservableCollection<IPaymentSource> PaymentSources { get { return NullModelBase.m_ListPaymentSources; } }
        public ObservableCollection<IActivePayMode> ActivePayModes { get { return NullModelBase.m_ListActivePayModes; } }
        public ObservableCollection<IPaymentIncome> Incomes { get { return NullModelBase.m_ListIncomes; } }
        public ObservableCollection<ICheque> Cheques { get { return NullModelBase.m_ListCheques; } }

        /// <summary>
        /// This returns the NullRestrictions object created in the static constructor.
        /// </summary>
        public IBasketRestrictions Restrictions { get { return m_BasketRestrictions; } }

        /// <summary>
        /// Every Result-typed observable in this class reads NullModelBase.m_ValueResult, so a
        /// binding to CanTakeBasket sees the same value as CanCloseBasket, CanPrintSaleCheque and
        /// the rest.
        /// </summary>
        public IValue<Result> CanTakeBasket { get { return NullModelBase.m_ValueResult; } }

        /// <summary>
        /// CloseTime uses a separate nullable member because its type is DateTime?, not DateTime.
        /// </summary>
        public IValue<DateTime> OpenTime { get { return NullModelBase.m_ValueDateTime; } }
        public IValue<DateTime?> CloseTime { get { return NullModelBase.m_ValueNullableDateTime; } }

        /// <summary>
        /// HoldState and FuelTransState return this class's own fields rather than NullModelBase
        /// members.
        /// </summary>
        public IValue<DisplayHoldState> HoldState { get { return m_HoldState; } }
        public IValue<DisplayFuelTransState> FuelTransState { get { return m_FuelTransState; } }

        public IValue<Id<CUser>> Owner { get { return NullModelBase.m_ValueUserId; } }
        public IValue<Id<CWorkPlace>> OwnerWorkPlace { get { return NullModelBase.m_ValueWorkPlaceId; } }

        /// <summary>
        /// DefaultPayMode reads a NullModelBase member, while DefaultPayModeToken on the next line
        /// returns the class-owned field. Setting one therefore has no effect on the other.
        /// </summary>
        public IValue<Id<CPayMode>> DefaultPayMode { get { return NullModelBase.m_ValuePayModeId; } }
        public IValue<Id<CPayModeToken>> DefaultPayModeToken { get { return m_DefaultPayModeToken; } }

        /// <summary>
        /// Every bool observable here reads NullModelBase.m_ValueBoolFalse, so all of these flags,
        /// from IsBasketForGoodsReturn to IsEmpty and IsLegacy, report one shared value.
        /// </summary>
        public IValue<bool> IsBasketForGoodsReturn { get { return NullModelBase.m_ValueBoolFalse; } }
        public IValue<bool> IsBasketForTestFilling { get { return NullModelBase.m_ValueBoolFalse; } }
        public IValue<bool> IsBasketForFreeCheque { get { return NullModelBase.m_ValueBoolFalse; } }

        public IValue<bool> WithCheque { get { return NullModelBase.m_ValueBoolFalse; } }
        public IValue<bool> DropCents { get { return NullModelBase.m_ValueBoolFalse; } }

        public IValue<Result> CanCalculatePurchases { get { return NullModelBase.m_ValueResult; } }
        public IValue<Result> CanCorrectPurchases { get { return NullModelBase.m_ValueResult; } }
        public IValue<Result> IsCanRefreshPayModePrices { get { return NullModelBase.m_ValueResult; } }

        /// <summary>
        /// This is the only member that stores what is assigned to it. Because callers share
        /// Instance, a purchase set here stays visible to every other user of Instance until it is
        /// replaced.
        /// </summary>
        public IPurchase SelectedPurchase { get; set; }

        public IValue<double> FuelingProgress { get { return NullModelBase.m_ValueDouble; } }
        public IValue<bool> IsDefaultOrderModeBySum { get { return NullModelBase.m_ValueBoolFalse; } }
        public IValue<bool> IsOnlyOnlineCheque { get { return NullModelBase.m_ValueBoolFalse; } }
        /// <summary>
        /// The four string observables for client email, phone, customer name and customer INN all
        /// read the same NullModelBase member.
        /// </summary>
        public IValue<string> ChequeClientEmail { get { return NullModelBase.m_ValueStringEmpty; } }
        public IValue<string> ChequeClientPhoneNumber { get { return NullModelBase.m_ValueStringEmpty; } }
        public IValue<string> CustomerName { get { return NullModelBase.m_ValueStringEmpty; } }
        public IValue<string> CustomerInn { get { return NullModelBase.m_ValueStringEmpty; } }
        public IValue<bool> IsPersonalCard { get { return NullModelBase.m_ValueBoolFalse; } }

        /// <summary>
        /// All eight display sums return NullModelBase.m_Sum, so current, base, real, discount,
        /// income and change totals always report one shared sum object.
        /// </summary>
        public ISum DisplayCurrentPurchasesSumMoney { get { return NullModelBase.m_Sum; } }
        public ISum DisplayTotalBaseSumMoney { get { return NullModelBase.m_Sum; } }
        public ISum DisplayTotalBaseSumMoneyWithoutDropCents { get { return NullModelBase.m_Sum; } }
        public ISum DisplayTotalRealSumMoney { get { return NullModelBase.m_Sum; } }
        public ISum DisplayTotalRealSumMoneyWithoutDropCents { get { return NullModelBase.m_Sum; } }
        public ISum DisplayTotalDiscountSumMoney { get { return NullModelBase.m_Sum; } }
        public ISum DisplayIncomeSumMoney { get { return NullModelBase.m_Sum; } }
        public ISum DisplayChangeSumMoney { get { return NullModelBase.m_Sum; } }

        public IValue<Result> CanCloseBasket { get { return NullModelBase.m_ValueResult; } }
        public IValue<Result> CanForceCloseBasket { get { return NullModelBase.m_ValueResult; } }

        public IValue<Result> CanResetBasketPayments { get { return NullModelBase.m_ValueResult; } }
        public IValue<Result> CanDiscardCorrection { get { return NullModelBase.m_ValueResult; } }

        public IValue<Result> IsAlarm { get { return NullModelBase.m_ValueResult; } }
        public IValue<Result> MoneyIncomeFault { get { return NullModelBase.m_ValueResult; } }

        public IValue<bool> IsAutoCheque { get { return NullModelBase.m_ValueBoolFalse; } }
        public IValue<bool> IsVisible { get { return NullModelBase.m_ValueBoolFalse; } }
        public IValue<bool> IsActive { get { return NullModelBase.m_ValueBoolFalse; } }

        public IValue<Result> CanChangePayMode { get { return NullModelBase.m_ValueResult; } }
        public IValue<Result> CanChangeBasketMoneyIncome { get { return NullModelBase.m_ValueResult; } }

        public IValue<Result> CanAddGoodsPurchase { get { return NullModelBase.m_ValueResult; } }
        public IValue<Result> CanAddFuelPurchase { get { return NullModelBase.m_ValueResult; } }

        public IValue<Result> CanPrintSaleCheque { get { return NullModelBase.m_ValueResult; } }
        public IValue<Result> CanPrintStornoCheque { get { return NullModelBase.m_ValueResult; } }
        public IValue<Result> CanPrintNonRequiredCheque { get { return NullModelBase.m_ValueResult; } }
        public IValue<Result> CanPrintReceiptCheque { get { return NullModelBase.m_ValueResult; } }
        public IValue<Result> CanPrintOverfillCheque { get { return NullModelBase.m_ValueResult; } }
        public IValue<Result> CanRepeatCheque { get { return NullModelBase.m_ValueResult; } }

        public IValue<Result> CanPromoteLegacyBasket { get { return NullModelBase.m_ValueResult; } }
        public IValue<Result> CanReopenBasket { get { return NullModelBase.m_ValueResult; } }

        public IValue<bool> IsChequePrinting { get { return NullModelBase.m_ValueBoolFalse; } }
        public IValue<bool> IsSaleChequePrinting { get { return NullModelBase.m_ValueBoolFalse; } }
        public IValue<bool> IsSaleChequeDone { get { return NullModelBase.m_ValueBoolFalse; } }
        public IValue<bool> IsStornoChequePrinting { get { return NullModelBase.m_ValueBoolFalse; } }
        public IValue<bool> IsStornoChequeDone { get { return NullModelBase.m_ValueBoolFalse; } }

        public IValue<bool> IsSuitableForMerge { get { return NullModelBase.m_ValueBoolFalse; } }

        public IValue<bool> IsCashPaymentUserInput { get { return NullModelBase.m_ValueBoolFalse; } }

        public IValue<bool> IsLegacy { get { return NullModelBase.m_ValueBoolFalse; } }
        public IValue<bool> IsLegacyEmpty { get { return NullModelBase.m_ValueBoolFalse; } }
        public IValue<bool> IsLegacyPayState { get { return NullModelBase.m_ValueBoolFalse; } }
        public IValue<bool> IsLegacyEndState { get { return NullModelBase.m_ValueBoolFalse; } }
        public IValue<bool> IsLegacyChequeStarted { get { return NullModelBase.m_ValueBoolFalse; } }
        public IValue<bool> IsLegacyChequeDone { get { return NullModelBase.m_ValueBoolFalse; } }
        public IValue<Result> CanLegacyPumpStart { get { return NullModelBase.m_ValueResult; } }
        public IValue<Result> CanLegacyPumpStop { get { return NullModelBase.m_ValueResult; } }
        public IValue<Result> CanLegacyReset { get { return NullModelBase.m_ValueResult; } }

        public IValue<bool> IsEmpty { get { return NullModelBase.m_ValueBoolFalse; } }

        public IValue<bool> IsCalculatePurchasesNeeded { get { return NullModelBase.m_ValueBoolFalse; } }
        public IValue<bool> IsBasketForSales { get { return NullModelBase.m_ValueBoolFalse; } }
        public IValue<bool> IsBasketReopenedForCorrection { get { return NullModelBase.m_ValueBoolFalse; } }

        public IValue<Result> CanScanStornoAddInfo { get { return NullModelBase.m_ValueResult; } }

        public IValue<Result> CanFuelTestPrintResultCheque { get { return NullModelBase.m_ValueResult; } }
        /// <summary>
        /// The measured volume comes from NullModelBase.m_Volume, not from anything passed to
        /// SetFuelTestMeasuredVolume. That setter ignores its argument and leaves this value
        /// unchanged.
        /// </summary>
        public IVolume FuelTestMeasuredVolume { get { return NullModelBase.m_Volume; } }
        public IValue<string> FuelTestComment { get { return NullModelBase.m_ValueStringEmpty; } }
        public IValue<Result> CanFuelTestSetMeasuredVolume { get { return NullModelBase.m_ValueResult; } }

        /// <summary>
        /// Unlike the observables, this returns null rather than a shared object, so a caller that
        /// reads ReturnData must check for null before using it.
        /// </summary>
        public IBasketReturnData ReturnData { get { return null; } }
        public IValue<bool> IsNeedStornoAddInfo { get { return NullModelBase.m_ValueBoolFalse; } }

        /// <summary>
        /// Every notification confirmation ignores its identifier and arguments and reports
        /// Result.SalesBasketNullObject. The notification is never confirmed or cancelled, and
        /// BasketNotification does not change.
        /// </summary>
        public Result ConfirmNotificationButtons(Id<CMisc> NotificationId, TSalesBasketNotifyConfirmButtons Button) { return Result.SalesBasketNullObject; }
        public Result ConfirmNotificationSolroZoCardsBonus(Id<CMisc> NotificationId, MeasureData<ISum> BonusCount, string CardPinCode) { return Result.SalesBasketNullObject; }
        public Result ConfirmNotificationSolroZoCardsBonusCancel(Id<CMisc> NotificationId) { return Result.SalesBasketNullObject; }
        public Result ConfirmNotificationSolroZoCardsPinCode(Id<CMisc> NotificationId, string CardPinCode) { return Result.SalesBasketNullObject; }
        public Result ConfirmNotificationSolroZoCardsPinCodeCancel(Id<CMisc> NotificationId) { return Result.SalesBasketNullObject; }
        public Result ConfirmNotificationLocalProcessingCardsChooseCardNum(Id<CMisc> NotificationId, Id<CLocalCard> CardId) { return Result.SalesBasketNullObject; }
        public Result ConfirmNotificationLocalProcessingCardsChooseCardNumCancel(Id<CMisc> NotificationId) { return Result.SalesBasketNullObject; }
        public Result ConfirmNotificationCancel(Id<CMisc> NotificationId) { return Result.SalesBasketNullObject; }
        /// <summary>
        /// This ignores both modification lists and all four sums, and returns
        /// Result.SalesBasketNullObject without checking any of them.
        /// </summary>
        public Result CheckBasketStornoPayments(IList<StornoPaymentModificationData> SaleModificationsList, MeasureData<ISum> SaleTotalSum, MeasureData<ISum> SaleBonusCount, IList<StornoPaymentModificationData> StornoModificationsList, MeasureData<ISum> StornoTotalSum, MeasureData<ISum> StornoBonusCount) { return Result.SalesBasketNullObject; }
        public Result ConfirmNotificationStornoChequePaymentParams(Id<CMisc> NotificationId, IList<StornoPaymentModificationData> ModificationsList, MeasureData<ISum> TotalSum, MeasureData<ISum> BonusCount) { return Result.SalesBasketNullObject; }
        public Result ConfirmNotificationPayModesMultiSelectCancel(Id<CMisc> NotificationId) { return Result.SalesBasketNullObject; }
        public Result ConfirmNotificationPayModesMultiSelect(Id<CMisc> NotificationId, Id<CPayMode> SelectedPayModeId) { return Result.SalesBasketNullObject; }
        public Result ConfirmNotificationLocalProcessingCardsPinCodeCancel(Id<CMisc> NotificationId) { return Result.SalesBasketNullObject; }
        public Result ConfirmNotificationLocalProcessingCardsPinCode(Id<CMisc> NotificationId, string CardPinCode) { return Result.SalesBasketNullObject; }

        /// <summary>
        /// Purchase creation and removal return Result.SalesBasketNullObject, so Purchases stays
        /// unchanged and no PurchasesChanged event follows.
        /// </summary>
        public Result AddPurchaseGoods(Id<CGoods> GoodsId) { return Result.SalesBasketNullObject; }
        public Result CreateFuelPurchase(Id<CPump> PumpId, Num<CNozzle> NozzleNum) { return Result.SalesBasketNullObject; }
        public Result PromoteFromLegacy() { return Result.SalesBasketNullObject; }

        public Result RemovePurchase(Id<CPurchase> PurchaseId) { return Result.SalesBasketNullObject; }

        /// <summary>
        /// None of the print methods reaches a printer. Cheques and ChequesChanged stay as they
        /// are, and each method returns Result.SalesBasketNullObject.
        /// </summary>
        public Result PrintRequiredCheque() { return Result.SalesBasketNullObject; }
        public Result PrintStornoCheque() { return Result.SalesBasketNullObject; }
        public Result PrintOverfillCheque() { return Result.SalesBasketNullObject; }
        public Result PrintNonFiscalCheque() { return Result.SalesBasketNullObject; }
        public Result PrintReceiptCheque() { return Result.SalesBasketNullObject; }
        public Result PrintLastRequiredChequeCopy() { return Result.SalesBasketNullObject; }

        /// <summary>
        /// Setting the income or default pay mode does not change DisplayIncomeSumMoney,
        /// DefaultPayMode or any other value this class exposes.
        /// </summary>
        public Result SetBasketMoneyIncome(MeasureData<ISum> BasketMoneyIncomeData) { return Result.SalesBasketNullObject; }
        public Result SetDefaultPayMode(Id<CPayMode> PayMode) { return Result.SalesBasketNullObject; }

        /// <summary>
        /// The goods-return calls neither select a cheque nor start a return, so
        /// IsBasketForGoodsReturn and ReturnData stay as described above.
        /// </summary>
        public Result GoodsReturnSelectCheque(Id<CCheque> SelectedChequeId) { return Result.SalesBasketNullObject; }
        public Result GoodsReturnBeginByCheque(Id<CCheque> SelectedChequeId) { return Result.SalesBasketNullObject; }
        public Result GoodsReturnBeginFree() { return Result.SalesBasketNullObject; }
        public Result GoodsReturnSetPurchasePrice(Id<CPurchase> PurchaseId, MeasureData<IPrice> Price) { return Result.SalesBasketNullObject; }

        public Result CalculatePurchasesParameters() { return Result.SalesBasketNullObject; }
        public Result RefreshPrices() { return Result.SalesBasketNullObject; }

        public Result HoldPump() { return Result.SalesBasketNullObject; }

        /// <summary>
        /// Close and ForceClose report Result.SalesBasketNullObject, so CloseTime keeps its
        /// NullModelBase value and Instance remains usable afterwards.
        /// </summary>
        public Result Close() { return Result.SalesBasketNullObject; }
        public Result ForceClose() { return Result.SalesBasketNullObject; }

        public Result RemoveFailedCheque(Id<CCheque> ChequeId) { return Result.SalesBasketNullObject; }

        /// <summary>
        /// Both purchase getters return null rather than a null-object purchase, so callers must
        /// check the result before using it.
        /// </summary>
        public IFuelPurchase GetLegacyPurchase() { return null; }
        public IFuelPurchase GetTestFillingPurchase() { return null; }

        /// <summary>
        /// C# requires an out parameter to be assigned before returning, so IncomeId gets the
        /// default value of Id&lt;CPaymentIncome&gt;, and no income is switched. Callers should
        /// test the returned Result rather than trust IncomeId.
        /// </summary>
        public Result SwitchBonuses(out Id<CPaymentIncome> IncomeId)
        {
            IncomeId = default(Id<CPaymentIncome>);
            return Result.SalesBasketNullObject;
        }

        /// <summary>
        /// As in SwitchBonuses, the out identifier is set to its default, and PayModeId is not
        /// used.
        /// </summary>
        public Result ToggleLegacyBasketPayment(Id<CPayMode> PayModeId, out Id<CPaymentIncome> IncomeId)
        {
            IncomeId = default(Id<CPaymentIncome>);

            return Result.SalesBasketNullObject;
        }
        public Result LegacyBasketStopReset() { return Result.SalesBasketNullObject; }

        /// <summary>
        /// The OFD cheque and customer setters ignore their arguments. IsOnlyOnlineCheque,
        /// ChequeClientEmail, ChequeClientPhoneNumber, CustomerName and CustomerInn keep reading
        /// their NullModelBase members.
        /// </summary>
        public Result SetChequeOfdParamsData(bool IsOnlyOnlineCheque, string Email, string PhoneNumber) { return Result.SalesBasketNullObject; }
        public Result SetCustomerOfdParams(string CustomerName, string CustomerInn) { return Result.SalesBasketNullObject; }

        /// <summary>
        /// IsPersonalCard is not updated by this call.
        /// </summary>
        public Result SetCardType(bool IsPersonalCard) { return Result.SalesBasketNullObject; }

        public Result SetPurchaseGoodsReturnPrimaryData(Id<CCheque> ChequeId, DateTime? ChequeTime) { return Result.SalesBasketNullObject; }

        public Result ScanStornoAddInfo() { return Result.SalesBasketNullObject; }

        /// <summary>
        /// The fuel-test setters and print call leave FuelTestMeasuredVolume and FuelTestComment as
        /// they are, and return Result.SalesBasketNullObject.
        /// </summary>
        public Result SetFuelTestMeasuredVolume(MeasureData<IVolume> MeasuredVolume) { return Result.SalesBasketNullObject; }
        public Result SetFuelTestComment(string Comment) { return Result.SalesBasketNullObject; }
        public Result PrintFuelTestResultCheque() { return Result.SalesBasketNullObject; }

        /// <summary>
        /// The comment passed to reopen or discard is ignored, and IsBasketReopenedForCorrection
        /// keeps its shared NullModelBase value.
        /// </summary>
        public Result ReopenBasket(string Comment) { return Result.SalesBasketNullObject; }
        public Result DiscardBasketCorrection(string Comment) { return Result.SalesBasketNullObject; }
        /// <summary>
        /// Payments are not reset, so PaymentSources, Incomes and the income and change sums keep
        /// their shared NullModelBase values.
        /// </summary>
        public Result ResetBasketPayments() { return Result.SalesBasketNullObject; }
    }
}
