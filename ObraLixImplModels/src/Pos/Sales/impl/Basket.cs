/*
 * Mirrors one server-side sales basket as an observable client model: the basket is fetched from
 * the sales basket manager by its Id, and its values are pulled into holder fields that the public
 * IValue, ISum and collection properties expose. The constructor wires collection events and then
 * calls UpdateHelper.InitBasket, which reads every category once. After that, each change
 * notification reaches UpdateImpl with a DeviceListKind and is routed to the matching UpdateHelper
 * handler. List kinds apply removed, added and updated ids to the child collections, building new
 * child models through the factories. Command methods only forward to the manager with this
 * basket's Id and return its Result, so local state changes only when a later notification
 * arrives. Loggers are static and shared by every basket, and UpdateHelper raises one static
 * HandlerCalled event after each handler runs.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Linq;
using Catel;
using Catel.Collections;
using Catel.Data;
using Catel.Logging;
using CoreCli.Log;
using ILog = CoreCli.Log.ILog;
using CoreCs.BaseTypes;
using CoreCs.Diagnostics;
using CoreCs.Tools.Data;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using VelveTo;
using VelveTo.SalesManager;
using VelveTo.SalesManager.BasketManager;
using ObraLix.Models.Pos.Sales;
using ObraLix.Models.Pos.Sales.factories;
using ObraLix.Models.Pos.Sales.GoodsReturn;
using ObraLix.Models.Pos.Sales.Notifications;
using ObraLixImpl.Models.Common.impl;

namespace ObraLixImpl.Models.Pos.Sales.impl
{
	[Serializable]
	internal class Basket : UpdatableModel<CBasket, IGkSalesBasketManager>, IBasket, IBasketProcessing, IBasketUpdater
	{
		/// <summary>
		/// Result code that SetBasketMoneyIncome returns when no income matches the default pay
		/// mode. The unchecked context lets the negative literal be converted to ResCode without a
		/// compile-time overflow error.
		/// </summary>
		private const CoreCli.ResCode DefaultIncomeNotSetCode = unchecked((CoreCli.ResCode)(-469630900));

		/// <summary>
		/// Created once in the constructor and filled only through AddPurchase when purchase-list
		/// updates arrive. Its CollectionChanged is relayed to PurchasesChanged, so subscribers see
		/// every add and remove, including those made during the initial load.
		/// </summary>
		public ObservableCollection<IPurchase> Purchases { get; private set; }
		public event EventHandler<NotifyCollectionChangedEventArgs> PurchasesChanged;
		/// <summary>
		/// Copies the delegate to a local first, so a subscriber that unsubscribes between the null
		/// check and the call cannot cause a call on null. The basket itself is passed as sender
		/// instead of the collection.
		/// </summary>
		protected virtual void OnPurchasesChanged(NotifyCollectionChangedEventArgs E) {
			var handler = PurchasesChanged;
			if(handler != null) handler(this, E);
		}

		/// <summary>
		/// Money totals shown to the user. The purchase-list handler rereads all of them except the
		/// income sum, which UpdateDisplayIncome reads for legacy baskets, and the change sum,
		/// which the basket-change handler also refreshes. Each is created once and only refilled
		/// in place, so bindings to the ISum properties stay valid.
		/// </summary>
		private readonly Sum m_DisplayCurrentPurchasesSumMoney = new Sum();
		private readonly Sum m_DisplayTotalBaseSumMoney = new Sum();
		private readonly Sum m_DisplayTotalBaseSumMoneyWithoutDropCents = new Sum();
		private readonly Sum m_DisplayTotalRealSumMoneyWithoutDropCents = new Sum();
		private readonly Sum m_DisplayTotalRealSumMoney = new Sum();
		private readonly Sum m_DisplayTotalDiscountSumMoney = new Sum();
		private readonly Sum m_DisplayIncomeSumMoney = new Sum();
		private readonly Sum m_DisplayChangeSumMoney = new Sum();
		private readonly Volume m_FuelTestMeasuredVolume = new Volume();
		private readonly UpdatableValue<string> m_FuelTestComment = new UpdatableValue<string>();
		/// <summary>
		/// Holders for the basket's default pay mode and its token, filled by
		/// Handle_gcSalesBasketDefaultPayMode. Whenever m_DefaultPayMode raises ValueChanged,
		/// UpdateDefautlIncome recomputes which income receives money entered through
		/// SetBasketMoneyIncome.
		/// </summary>
		private readonly UpdatableValue<Id<CPayMode>> m_DefaultPayMode = new UpdatableValue<Id<CPayMode>>();
		private readonly UpdatableValue<Id<CPayModeToken>> m_DefaultPayModeToken = new UpdatableValue<Id<CPayModeToken>>();
		private readonly UpdatableValue<DateTime> m_OpenTime = new UpdatableValue<DateTime>();
		private readonly UpdatableValue<DateTime?> m_CloseTime = new UpdatableValue<DateTime?>();
		private readonly UpdatableValue<string> m_UniqueID = new UpdatableValue<string>();
		private readonly UpdatableValue<DisplayHoldState> m_HoldState = new UpdatableValue<DisplayHoldState>();
		private readonly UpdatableValue<DisplayFuelTransState> m_FuelTransState = new UpdatableValue<DisplayFuelTransState>();
		private readonly UpdatableValue<Id<CUser>> m_Owner = new UpdatableValue<Id<CUser>>();
		private readonly UpdatableValue<Id<CWorkPlace>> m_OwnerWorkPlace = new UpdatableValue<Id<CWorkPlace>>();
		private readonly UpdatableValue<double> m_FuelingProgress = new UpdatableValue<double>();
		/// <summary>
		/// Result-valued permissions and states read from the server basket by
		/// Handle_gcSalesBasketStatus, apart from m_IsAlarm, which Handle_gcSalesBasketIsAlarm
		/// fills. Callers read them through the matching IValue properties to decide whether an
		/// action is currently allowed.
		/// </summary>
		private readonly UpdatableValue<CoreCli.Result> m_MoneyIncomeFault = new UpdatableValue<CoreCli.Result>();
		private readonly UpdatableValue<CoreCli.Result> m_IsCanRefreshPayModePrices = new UpdatableValue<CoreCli.Result>();
		private readonly UpdatableValue<CoreCli.Result> m_IsAlarm = new UpdatableValue<CoreCli.Result>();
		private readonly UpdatableValue<CoreCli.Result> m_CanCalculatePurchases = new UpdatableValue<CoreCli.Result>();
		private readonly UpdatableValue<CoreCli.Result> m_CanCorrectPurchases = new UpdatableValue<CoreCli.Result>();
		private readonly UpdatableValue<CoreCli.Result> m_CanChangePayMode = new UpdatableValue<CoreCli.Result>();
		private readonly UpdatableValue<CoreCli.Result> m_CanPrintSaleCheque = new UpdatableValue<CoreCli.Result>();
		private readonly UpdatableValue<CoreCli.Result> m_CanPrintStornoCheque = new UpdatableValue<CoreCli.Result>();
		private readonly UpdatableValue<CoreCli.Result> m_CanPrintOverfillCheque = new UpdatableValue<CoreCli.Result>();
		private readonly UpdatableValue<CoreCli.Result> m_CanAddGoodsPurchase = new UpdatableValue<CoreCli.Result>();
		private readonly UpdatableValue<CoreCli.Result> m_CanAddFuelPurchase = new UpdatableValue<CoreCli.Result>();
		private readonly UpdatableValue<CoreCli.Result> m_CanPrintNonRequiredCheque = new UpdatableValue<CoreCli.Result>();
		private readonly UpdatableValue<CoreCli.Result> m_CanPrintReceiptCheque = new UpdatableValue<CoreCli.Result>();
		private readonly UpdatableValue<CoreCli.Result> m_CanRepeatCheque = new UpdatableValue<CoreCli.Result>();
		private readonly UpdatableValue<CoreCli.Result> m_CanChangeBasketMoneyIncome = new UpdatableValue<CoreCli.Result>();
		private readonly UpdatableValue<CoreCli.Result> m_CanCloseBasket = new UpdatableValue<CoreCli.Result>();
		private readonly UpdatableValue<CoreCli.Result> m_CanForceCloseBasket = new UpdatableValue<CoreCli.Result>();
		private readonly UpdatableValue<CoreCli.Result> m_CanPromoteLegacyBasket = new UpdatableValue<CoreCli.Result>();
		private readonly UpdatableValue<CoreCli.Result> m_CanReopenBasket = new UpdatableValue<CoreCli.Result>();
		private readonly UpdatableValue<CoreCli.Result> m_CanResetBasketPayments = new UpdatableValue<CoreCli.Result>();
		private readonly UpdatableValue<CoreCli.Result> m_CanDiscardCorrection = new UpdatableValue<CoreCli.Result>();
		private readonly UpdatableValue<CoreCli.Result> m_CanTakeBasket = new UpdatableValue<CoreCli.Result>();
		private readonly UpdatableValue<CoreCli.Result> m_CanLegacyPumpStart = new UpdatableValue<CoreCli.Result>();
		private readonly UpdatableValue<CoreCli.Result> m_CanLegacyPumpStop = new UpdatableValue<CoreCli.Result>();
		private readonly UpdatableValue<CoreCli.Result> m_CanLegacyReset = new UpdatableValue<CoreCli.Result>();
		private readonly UpdatableValue<CoreCli.Result> m_CanFuelTestSetMeasuredVolume = new UpdatableValue<CoreCli.Result>();
		private readonly UpdatableValue<CoreCli.Result> m_CanFuelTestPrintResultCheque = new UpdatableValue<CoreCli.Result>();
		private readonly UpdatableValue<CoreCli.Result> m_CanScanStornoAddInfo = new UpdatableValue<CoreCli.Result>();

		/// <summary>
		/// Nullable Result flags that are filled only by StatusUpdate_UpdateWorkflowFlags inside
		/// this class.
		/// </summary>
		private readonly UpdatableValue<CoreCli.Result?> m_IsCanCalculatePurchases = new UpdatableValue<CoreCli.Result?>();
		private readonly UpdatableValue<CoreCli.Result?> m_IsCanMakeNonLegacy = new UpdatableValue<CoreCli.Result?>();
		private readonly UpdatableValue<CoreCli.Result?> m_IsSaleChequeEnable = new UpdatableValue<CoreCli.Result?>();
		private readonly UpdatableValue<CoreCli.Result?> m_IsCanChangePayMode = new UpdatableValue<CoreCli.Result?>();
		private readonly UpdatableValue<CoreCli.Result?> m_IsAllowGoods = new UpdatableValue<CoreCli.Result?>();
		private readonly UpdatableValue<CoreCli.Result?> m_IsAllowFuel = new UpdatableValue<CoreCli.Result?>();
		private readonly UpdatableValue<CoreCli.Result?> m_IsCanPrintSaleCheque = new UpdatableValue<CoreCli.Result?>();
		private readonly UpdatableValue<CoreCli.Result?> m_IsCanPrintStornoCheque = new UpdatableValue<CoreCli.Result?>();
		private readonly UpdatableValue<CoreCli.Result?> m_IsCanPrintOverfillCheque = new UpdatableValue<CoreCli.Result?>();
		private readonly UpdatableValue<CoreCli.Result?> m_IsCanPrintNonRequired = new UpdatableValue<CoreCli.Result?>();
		private readonly UpdatableValue<CoreCli.Result?> m_IsCanPrintReceipt = new UpdatableValue<CoreCli.Result?>();

		/// <summary>
		/// Boolean state flags. Handle_gcSalesBasketStatus fills most of them, and it must set the
		/// IsBasketFor* flags before InitBasket can choose which purchase list to load.
		/// m_IsSaleChequePrinting and m_IsStornoChequePrinting are the exception:
		/// UpdatePrintingFlags derives them from the local Cheques list.
		/// </summary>
		private readonly UpdatableValue<bool> m_IsVisible = new UpdatableValue<bool>();
		private readonly UpdatableValue<bool> m_IsActive = new UpdatableValue<bool>();
		private readonly UpdatableValue<bool> m_IsStornoChequePrinting = new UpdatableValue<bool>();
		private readonly UpdatableValue<bool> m_IsStornoChequeDone = new UpdatableValue<bool>();
		private readonly UpdatableValue<bool> m_IsSuitableForMerge = new UpdatableValue<bool>();
		private readonly UpdatableValue<bool> m_DropCents = new UpdatableValue<bool>();
		private readonly UpdatableValue<bool> m_WithCheque = new UpdatableValue<bool>();
		private readonly UpdatableValue<bool> m_IsBasketForSales = new UpdatableValue<bool>();
		private readonly UpdatableValue<bool> m_IsBasketForGoodsReturn = new UpdatableValue<bool>();
		private readonly UpdatableValue<bool> m_IsBasketForFreeCheque = new UpdatableValue<bool>();
		private readonly UpdatableValue<bool> m_IsDefaultOrderModeBySum = new UpdatableValue<bool>();
		private readonly UpdatableValue<bool> m_IsCalculatePurchasesNeeded = new UpdatableValue<bool>();
		private readonly UpdatableValue<bool> m_IsChequePrinting = new UpdatableValue<bool>();
		private readonly UpdatableValue<bool> m_IsSaleChequePrinting = new UpdatableValue<bool>();
		private readonly UpdatableValue<bool> m_IsSaleChequeDone = new UpdatableValue<bool>();
		private readonly UpdatableValue<bool> m_IsAutoCheque = new UpdatableValue<bool>();
		private readonly UpdatableValue<bool> m_IsEmpty = new UpdatableValue<bool>();
		private readonly UpdatableValue<bool> m_IsCashPaymentUserInput = new UpdatableValue<bool>();
		private readonly UpdatableValue<bool> m_IsLegacy = new UpdatableValue<bool>();
		private readonly UpdatableValue<bool> m_IsLegacyEmpty = new UpdatableValue<bool>();
		private readonly UpdatableValue<bool> m_IsLegacyPayState = new UpdatableValue<bool>();
		private readonly UpdatableValue<bool> m_IsLegacyEndState = new UpdatableValue<bool>();
		private readonly UpdatableValue<bool> m_IsLegacyChequeStarted = new UpdatableValue<bool>();
		private readonly UpdatableValue<bool> m_IsLegacyChequeDone = new UpdatableValue<bool>();
		private readonly UpdatableValue<bool> m_IsBasketForTestFilling = new UpdatableValue<bool>();
		private readonly UpdatableValue<bool> m_IsBasketReopenedForCorrection = new UpdatableValue<bool>();
		
		/// <summary>
		/// Child collections that the list handlers keep in step with the server. Each element is a
		/// model built by a factory for one server id. m_BasketNotification holds at most one
		/// notification, the first one the server reports.
		/// </summary>
		private readonly FastObservableCollection<IPaymentSource> m_PaymentSources = new FastObservableCollection<IPaymentSource>();
		private readonly DispatcherEditableValue<IBasketNotification> m_BasketNotification = new DispatcherEditableValue<IBasketNotification>();
		private readonly FastObservableCollection<IActivePayMode> m_ActiveActivePayModes = new FastObservableCollection<IActivePayMode>();
		private readonly ObservableCollection<IPaymentIncome> m_Incomes = new ObservableCollection<IPaymentIncome>();
		private readonly ObservableCollection<ICheque> m_Cheques = new ObservableCollection<ICheque>();

		/// <summary>
		/// Fiscal data (online-only flag, client email and phone, customer name and tax number)
		/// that Handle_gcSalesBasketFiscalRegOfdData reads. SetChequeOfdParamsData and
		/// SetCustomerOfdParams send new values to the server; the holders change only when the
		/// server reports them back.
		/// </summary>
		private readonly UpdatableValue<bool> m_IsOnlyOnlineCheque = new UpdatableValue<bool>();
		private readonly UpdatableValue<string> m_ChequeClientEmail = new UpdatableValue<string>();
		private readonly UpdatableValue<string> m_ChequeClientPhoneNumber = new UpdatableValue<string>();
		private readonly UpdatableValue<string> m_CustomerName = new UpdatableValue<string>();
		private readonly UpdatableValue<string> m_CustomerInn = new UpdatableValue<string>();
		private readonly UpdatableValue<bool> m_IsPersonalCard = new UpdatableValue<bool>();
		private readonly UpdatableValue<bool> m_IsNeedStornoAddInfo = new UpdatableValue<bool>();

		public event EventHandler<NotifyCollectionChangedEventArgs> ChequesChanged;
		protected virtual void OnChequesChanged(NotifyCollectionChangedEventArgs E) {
			var handler = ChequesChanged;
			if(handler != null) handler(this, E);
		}

		/// <summary>
		/// Catel property registration for SelectedPurchase. The change callback casts the sender
		/// back to Basket and runs OnSelectedPurchaseChanged, which only writes a trace line.
		/// </summary>
		public static readonly PropertyData SelectedPurchaseProperty = RegisterProperty("SelectedPurchase", typeof(IPurchase), null,
			(Sender, Args) => ((Basket)Sender).OnSelectedPurchaseChanged(), true, true, true);

		public IValue<IBasketNotification> BasketNotification => m_BasketNotification;
		public ObservableCollection<IPaymentSource> PaymentSources => m_PaymentSources;
		public ObservableCollection<IActivePayMode> ActivePayModes => m_ActiveActivePayModes;
		public ObservableCollection<IPaymentIncome> Incomes => m_Incomes;
		public ObservableCollection<ICheque> Cheques => m_Cheques;

		public IBasketRestrictions Restrictions => m_Restrictions;
		public IValue<DateTime> OpenTime => m_OpenTime;
		public IValue<DateTime?> CloseTime => m_CloseTime;
		public IValue<string> UniqueID => m_UniqueID;
		public IValue<Id<CUser>> Owner => m_Owner;
		public IValue<Id<CWorkPlace>> OwnerWorkPlace => m_OwnerWorkPlace;
		public IValue<Id<CPayMode>> DefaultPayMode => m_DefaultPayMode;
		public IValue<Id<CPayModeToken>> DefaultPayModeToken => m_DefaultPayModeToken;
		public IValue<DisplayHoldState> HoldState => m_HoldState;
		public IValue<DisplayFuelTransState> FuelTransState => m_FuelTransState;
		public IVolume FuelTestMeasuredVolume => m_FuelTestMeasuredVolume;
		public IValue<string> FuelTestComment => m_FuelTestComment;
		public IValue<double> FuelingProgress => m_FuelingProgress;

		public ISum DisplayCurrentPurchasesSumMoney => m_DisplayCurrentPurchasesSumMoney;
		public ISum DisplayTotalBaseSumMoney => m_DisplayTotalBaseSumMoney;
		public ISum DisplayTotalRealSumMoney => m_DisplayTotalRealSumMoney;
		public ISum DisplayTotalDiscountSumMoney => m_DisplayTotalDiscountSumMoney;
		public ISum DisplayIncomeSumMoney => m_DisplayIncomeSumMoney;
		public ISum DisplayChangeSumMoney => m_DisplayChangeSumMoney;
		public ISum DisplayTotalBaseSumMoneyWithoutDropCents => m_DisplayTotalBaseSumMoneyWithoutDropCents;
		public ISum DisplayTotalRealSumMoneyWithoutDropCents => m_DisplayTotalRealSumMoneyWithoutDropCents;
		public IValue<CoreCli.Result> IsAlarm => m_IsAlarm;
		public IValue<CoreCli.Result> MoneyIncomeFault => m_MoneyIncomeFault;
		public IValue<CoreCli.Result> CanTakeBasket => m_CanTakeBasket;
		public IValue<CoreCli.Result> CanCalculatePurchases => m_CanCalculatePurchases;
		public IValue<CoreCli.Result> CanCorrectPurchases => m_CanCorrectPurchases;
		public IValue<CoreCli.Result> IsCanRefreshPayModePrices => m_IsCanRefreshPayModePrices;
		public IValue<CoreCli.Result> CanLegacyPumpStart => m_CanLegacyPumpStart;
		public IValue<CoreCli.Result> CanLegacyPumpStop => m_CanLegacyPumpStop;
		public IValue<CoreCli.Result> CanLegacyReset => m_CanLegacyReset;
		public IValue<CoreCli.Result> CanChangePayMode => m_CanChangePayMode;
		public IValue<CoreCli.Result> CanChangeBasketMoneyIncome => m_CanChangeBasketMoneyIncome;
		public IValue<CoreCli.Result> CanAddGoodsPurchase => m_CanAddGoodsPurchase;
		public IValue<CoreCli.Result> CanAddFuelPurchase => m_CanAddFuelPurchase;
		public IValue<CoreCli.Result> CanPrintSaleCheque => m_CanPrintSaleCheque;
		public IValue<CoreCli.Result> CanPrintStornoCheque => m_CanPrintStornoCheque;
		public IValue<CoreCli.Result> CanPrintOverfillCheque => m_CanPrintOverfillCheque;
		public IValue<CoreCli.Result> CanPrintNonRequiredCheque => m_CanPrintNonRequiredCheque;
		public IValue<CoreCli.Result> CanPrintReceiptCheque => m_CanPrintReceiptCheque;
		public IValue<CoreCli.Result> CanRepeatCheque => m_CanRepeatCheque;
		public IValue<CoreCli.Result> CanCloseBasket => m_CanCloseBasket;
		public IValue<CoreCli.Result> CanForceCloseBasket => m_CanForceCloseBasket;
		public IValue<CoreCli.Result> CanPromoteLegacyBasket => m_CanPromoteLegacyBasket;
		public IValue<CoreCli.Result> CanReopenBasket => m_CanReopenBasket;
		public IValue<CoreCli.Result> CanResetBasketPayments => m_CanResetBasketPayments;
		public IValue<CoreCli.Result> CanDiscardCorrection => m_CanDiscardCorrection;
		public IValue<CoreCli.Result> CanFuelTestSetMeasuredVolume => m_CanFuelTestSetMeasuredVolume;
		public IValue<CoreCli.Result> CanFuelTestPrintResultCheque => m_CanFuelTestPrintResultCheque;
		public IValue<CoreCli.Result> CanScanStornoAddInfo => m_CanScanStornoAddInfo;
		
		public IValue<CoreCli.Result?> IsCanCalculatePurchases => m_IsCanCalculatePurchases;
		public IValue<CoreCli.Result?> IsCanMakeNonLegacy => m_IsCanMakeNonLegacy;
		public IValue<CoreCli.Result?> IsSaleChequeEnable => m_IsSaleChequeEnable;
		public IValue<CoreCli.Result?> IsCanChangePayMode => m_IsCanChangePayMode;
		public IValue<CoreCli.Result?> IsAllowGoods => m_IsAllowGoods;
		public IValue<CoreCli.Result?> IsAllowFuel => m_IsAllowFuel;
		public IValue<CoreCli.Result?> IsCanPrintSaleCheque => m_IsCanPrintSaleCheque;
		public IValue<CoreCli.Result?> IsCanPrintStornoCheque => m_IsCanPrintStornoCheque;
		public IValue<CoreCli.Result?> IsCanPrintOverfillCheque => m_IsCanPrintOverfillCheque;
		public IValue<CoreCli.Result?> IsCanPrintNonRequired => m_IsCanPrintNonRequired;
		public IValue<CoreCli.Result?> IsCanPrintReceipt => m_IsCanPrintReceipt;
		public IValue<bool> IsAutoCheque => m_IsAutoCheque;

		public IValue<bool> IsBasketForSales => m_IsBasketForSales;
		public IValue<bool> IsBasketForGoodsReturn => m_IsBasketForGoodsReturn;
		public IValue<bool> IsBasketForTestFilling => m_IsBasketForTestFilling;
		public IValue<bool> IsBasketForFreeCheque => m_IsBasketForFreeCheque;
		public IValue<bool> WithCheque => m_WithCheque;
		public IValue<bool> DropCents => m_DropCents;
		public IValue<bool> IsDefaultOrderModeBySum => m_IsDefaultOrderModeBySum;

		public IValue<bool> IsEmpty => m_IsEmpty;
		public IValue<bool> IsCashPaymentUserInput => m_IsCashPaymentUserInput;
		public IValue<bool> IsLegacy => m_IsLegacy;
		public IValue<bool> IsLegacyEmpty => m_IsLegacyEmpty;
		public IValue<bool> IsLegacyPayState => m_IsLegacyPayState;
		public IValue<bool> IsLegacyEndState => m_IsLegacyEndState;
		public IValue<bool> IsLegacyChequeStarted => m_IsLegacyChequeStarted;
		public IValue<bool> IsLegacyChequeDone => m_IsLegacyChequeDone;

		public IValue<bool> IsVisible => m_IsVisible;
		public IValue<bool> IsActive => m_IsActive;
		public IValue<bool> IsCalculatePurchasesNeeded => m_IsCalculatePurchasesNeeded;
		/// <summary>
		/// Признак наличия корзины, которая печатает чек. На данный момент это пробитие предварительного чека.
		/// </summary>
		public IValue<bool> IsChequePrinting => m_IsChequePrinting;
		public IValue<bool> IsSaleChequePrinting => m_IsSaleChequePrinting;
		public IValue<bool> IsSaleChequeDone => m_IsSaleChequeDone;
		public IValue<bool> IsStornoChequePrinting => m_IsStornoChequePrinting;
		public IValue<bool> IsStornoChequeDone => m_IsStornoChequeDone;
		public IValue<bool> IsSuitableForMerge => m_IsSuitableForMerge;
		public IValue<bool> IsBasketReopenedForCorrection => m_IsBasketReopenedForCorrection;

		public IValue<bool> IsOnlyOnlineCheque => m_IsOnlyOnlineCheque;
		public IValue<string> ChequeClientEmail => m_ChequeClientEmail;
		public IValue<string> ChequeClientPhoneNumber => m_ChequeClientPhoneNumber;
		public IValue<string> CustomerName => m_CustomerName;
		public IValue<string> CustomerInn => m_CustomerInn;
		public IValue<bool> IsPersonalCard => m_IsPersonalCard;

		/// <summary>
		/// Kept in Catel's property store rather than a field. It is set from outside and is
		/// independent of the Purchases list, so nothing here clears it when the selected purchase
		/// is removed.
		/// </summary>
		public IPurchase SelectedPurchase
		{
			get { return GetValue<IPurchase>(SelectedPurchaseProperty); }
			set { SetValue(SelectedPurchaseProperty, value); }
		}

		/// <summary>
		/// Null unless InitBasket found a goods-return basket, so the goods-return handlers check
		/// for null before using it.
		/// </summary>
		public IBasketReturnData ReturnData => m_ReturnData;

		public IValue<bool> IsNeedStornoAddInfo => m_IsNeedStornoAddInfo;

		private IGkSalesBasketManager SalesBasketManager { get; set; }

		/// <summary>
		/// Dependencies are stored before UpdateHelper.InitBasket runs at the end, because the
		/// initial load creates child models through the factories and writes to the static logs.
		/// </summary>
		public Basket(
			Id<CBasket> BasketId,
			IGkSalesBasketManager GkSalesBasketManager,
			IPurchaseFactory PurchaseFactory,
			IPaymentFactory PaymentFactory,
			IBasketNotificationsFactory BasketNotificationsFactory,
			IBasketRestrictionsFactory BasketRestrictionsFactory,
			IChequeFactory ChequeFactory,
			ILog Log
			)
			: base(BasketId, GkSalesBasketManager)
		{
			Argument.IsNotNull(nameof(PurchaseFactory), PurchaseFactory);
			Argument.IsNotNull(nameof(PaymentFactory), PaymentFactory);
			Argument.IsNotNull(nameof(BasketNotificationsFactory), BasketNotificationsFactory);
			Argument.IsNotNull(nameof(BasketRestrictionsFactory), BasketRestrictionsFactory);
			Argument.IsNotNull(nameof(Log), Log);

			// The prefix is computed once and reused by most log calls. Some methods build a fresh
			// one from Id on each call instead.
			m_Prefix = LogId.MakePrefix(Id);
			
			// Must run before CreateRestrictions and InitBasket: both use static logs that this
			// call sets up the first time any basket is constructed.
			InitLogs(Log);

			m_ChequeFactory = ChequeFactory;

			// Turns off Catel's automatic validation on each property change, so assigning
			// SelectedPurchase does not trigger validation.
			AutomaticallyValidateOnPropertyChanged = false;

			m_Restrictions = BasketRestrictionsFactory.CreateRestrictions(BasketId, BasketRestrictionsFactory, m_RestrictionsLog);

			Id = BasketId;
			SalesBasketManager = GkSalesBasketManager;
			m_PurchaseFactory = PurchaseFactory;
			m_PaymentFactory = PaymentFactory; 
			m_BasketNotificationsFactory = BasketNotificationsFactory;

			Purchases = new ObservableCollection<IPurchase>();
			// Subscribed before InitBasket, so the purchases loaded at start-up already raise
			// PurchasesChanged.
			Purchases.CollectionChanged += (Sender, Args) => OnPurchasesChanged(Args);

			m_Cheques.CollectionChanged += (Sender, Args) => OnChequesChanged(Args);

			// Any add or remove of an income may change which income matches the default pay mode,
			// so the default income id is recomputed on every collection change.
			m_Incomes.CollectionChanged += (Sender, Args) => UpdateDefautlIncome();

			// The same recomputation runs when the default pay mode itself changes. Together with
			// the Incomes subscription, this keeps m_DefaultPaymentIncomeId consistent whichever
			// of the two changes first.
			m_DefaultPayMode.ValueChanged += (Sender, Args) => UpdateDefautlIncome();

			// Performs the full initial read from the server basket. Every event wiring above must
			// be in place first, because this call fills the collections and the default pay mode.
			UpdateHelper.InitBasket(this);
		}

		/// <summary>
		/// Turns an update-kind constant into its constant name for readable logs. Kinds without a
		/// case, such as the goods-return, fiscal-data and fuel-test kinds, fall back to the number
		/// as text.
		/// </summary>
		private string DeviceListKindToString(int DeviceListKind)
		{
			switch(DeviceListKind) {
			case Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketStatus: return nameof(Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketStatus);
			case Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketOwner: return nameof(Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketOwner);
			case Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketDisplayFuelTransState: return nameof(Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketDisplayFuelTransState);
			case Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketTime: return nameof(Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketTime);
			case Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketUniqueID: return nameof(Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketUniqueID);
			case Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketIsAlarm: return nameof(Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketIsAlarm);
			case Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketDefaultPayMode: return nameof(Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketDefaultPayMode);
			case Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketChange: return nameof(Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketChange);
			case Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketPayModesInfoList: return nameof(Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketPayModesInfoList);
			case Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketPaymentSourcesList: return nameof(Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketPaymentSourcesList);
			case Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketPurchasesList: return nameof(Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketPurchasesList);
			case Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketActivePaymentsList: return nameof(Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketActivePaymentsList);
			case Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketChequesList: return nameof(Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketChequesList);
			case Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketNotifications: return nameof(Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketNotifications);
			case Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketRestrictions: return nameof(Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketRestrictions);
			default: return DeviceListKind.ToString();
			}
		}

		/// <summary>
		/// Entry point for one incremental change notification. It refetches the server basket and
		/// dispatches on UpdateData.DeviceListKind. Only the list kinds receive UpdateData, because
		/// only they carry removed, added and updated ids.
		/// </summary>
		protected override void UpdateImpl(IGkSalesBasketManager GkSalesBasketManager, ItemsListChangedData UpdateData) {
			var gkBasket = GkSalesBasketManager.GetBasketById(Id);
			// If the server no longer knows this basket, the notification is dropped without
			// logging and no HandlerCalled event is raised.
			if(gkBasket == null) return;

			gkBasket.IsBasketForSales(m_IsBasketForSales); // Определить корзина для продаж или для корректировки

			switch(UpdateData.DeviceListKind) {
			case Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketStatus:
				UpdateHelper.Handle_gcSalesBasketStatus(this, gkBasket);
				break;
			case Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketTime:
				UpdateHelper.Handle_gcSalesBasketTime(this, gkBasket);
				break;
			case Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketDefaultPayMode:
				UpdateHelper.Handle_gcSalesBasketDefaultPayMode(this, gkBasket);
				break;
			case Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketOwner:
				UpdateHelper.Handle_gcSalesBasketOwner(this, gkBasket);
				break;
			case Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketDisplayFuelTransState:
				UpdateHelper.Handle_gcSalesBasketDisplayFuelTransState(this, gkBasket);
				break;
			case Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketUniqueID:
				UpdateHelper.Handle_gcSalesBasketUniqueID(this, gkBasket);
				break;
			case Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketChange:
				UpdateHelper.Handle_gcSalesBasketChange(this, gkBasket);
				break;
			case Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketPayModesInfoList:
				UpdateHelper.Handle_gcSalesBasketPayModesInfoList(this, gkBasket, UpdateData);
				break;
			case Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketPaymentSourcesList:
				UpdateHelper.Handle_gcSalesBasketPaymentSourcesList(this, gkBasket, UpdateData);
				break;
			case Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketPurchasesList:
				UpdateHelper.Handle_gcSalesBasketPurchasesList(this, gkBasket, UpdateData);
				break;
			case Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketActivePaymentsList:
				UpdateHelper.Handle_gcSalesBasketActivePaymentsList(this, gkBasket, UpdateData);
				break;
			case Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketChequesList:
				UpdateHelper.Handle_gcSalesBasketChequesList(this, gkBasket, UpdateData);
				break;
			case Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketNotifications:
				UpdateHelper.Handle_gcSalesBasketNotifications(this, gkBasket);
				break;
			case Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketRestrictions:
				UpdateHelper.Handle_gcSalesBasketRestrictions(this, gkBasket);
				break;
			case Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketIsAlarm:
				UpdateHelper.Handle_gcSalesBasketIsAlarm(this, gkBasket);
				break;
			case Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketFiscalRegOfdData:
				UpdateHelper.Handle_gcSalesBasketFiscalRegOfdData(this, gkBasket);
				break;
			case Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketGoodsReturn:
				UpdateHelper.Handle_gcSalesBasketGoodsReturn(this, gkBasket);
				break;
			case Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketGoodsReturnAvailGoods:
				UpdateHelper.Handle_gcSalesBasketGoodsReturnAvailGoods(this, gkBasket);
				break;
			case Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketGoodsReturnPurchasesList:
				UpdateHelper.Handle_gcSalesBasketGoodsReturnPurchasesList(this, gkBasket, UpdateData);
				break;
			case Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketGoodsReturnFoundChequesList:
				UpdateHelper.Handle_gcSalesBasketGoodsReturnFoundChequesList(this, gkBasket, UpdateData);
				break;
			case Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketGoodsReturnFoundChequeAllData:
				UpdateHelper.Handle_gcSalesBasketGoodsReturnFoundChequeAllData(this, gkBasket);
				break;
			case Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketGoodsReturnPrintedChequeAllData:
				UpdateHelper.Handle_gcSalesBasketGoodsReturnPrintedChequeAllData(this, gkBasket);
				break;
			case Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketGoodsReturnPrintedChequesList:
				UpdateHelper.Handle_gcSalesBasketGoodsReturnPrintedChequeList(this, gkBasket, UpdateData);
				break;
			case Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketFuelTestMeasuredVolume:
				UpdateHelper.Handle_gcSalesBasketFuelTestMeasuredVolume(this, gkBasket);
				break;
			case Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketFuelTestAddInfo:
				UpdateHelper.Handle_gcSalesBasketFuelTestAddInfo(this, gkBasket);
				break;
			default:
				// An unrecognised kind is logged as an error and returns before any handler runs,
				// so HandlerCalled is not raised for it.
				m_Log.Error(m_Prefix, "Not handled kind: {0}", UpdateData.DeviceListKind);
				return;
			}
		}

		/// <summary>
		/// The overload without change data does nothing. The full read happens only once, in
		/// InitBasket from the constructor.
		/// </summary>
		protected override void UpdateImpl(IGkSalesBasketManager GkSalesBasketManager) {
		}

		/// <summary>
		/// This and the other command methods pass this basket's Id to the sales basket manager and
		/// return its Result unchanged. None of them touches local fields; the resulting state
		/// reaches the model only through later UpdateImpl notifications.
		/// </summary>
		public CoreCli.Result RefreshPrices() => SalesBasketManager.RefreshPayModeFuelPrices(Id);

		public CoreCli.Result HoldPump() => SalesBasketManager.SetBasketPumpHoldState(Id);

		public CoreCli.Result PromoteFromLegacy() => SalesBasketManager.PromoteFromLegacy(Id);

		/// <summary>
		/// Same forwarding as the other commands, with the Result written to the trace log.
		/// </summary>
		public CoreCli.Result RemovePurchase(Id<CPurchase> PurchaseId) {
			var Result = SalesBasketManager.RemovePurchase(Id, PurchaseId);
			if(m_Log.IsTrace()) m_Log.Trace(LogId.MakePrefix(Id), "SalesBasketManager.RemovePurchase: {0}", Result);
			return Result;
		}

		/// <summary>
		/// Создание покупки.
		/// </summary>
		/// <param name="PumpId">Колонка.</param>
		/// <param name="NozzleNum">Номер пистолета (порядковый получаемый от колонки).</param>
		public CoreCli.Result CreateFuelPurchase(Id<CPump> PumpId, Num<CNozzle> NozzleNum) {
			// The id of the new purchase is received and discarded. The purchase model appears in
			// Purchases only when a purchase-list update adds that id.
			Id<CPurchase> PurchaseId;
			return SalesBasketManager.CreatePurchaseFuel(Id, PumpId, NozzleNum, out PurchaseId);
		}

		public virtual CoreCli.Result AddPurchaseGoods(Id<CGoods> GoodsId) {
			Id<CPurchase> PurchaseId;
			return SalesBasketManager.CreatePurchaseGoods(Id, GoodsId, out PurchaseId);
		}

		public CoreCli.Result PrintRequiredCheque() => SalesBasketManager.PrintRequiredChequeSale(Id);

		public CoreCli.Result PrintStornoCheque() => SalesBasketManager.PrintRequiredChequeStorno(Id);

		public CoreCli.Result PrintOverfillCheque() => SalesBasketManager.PrintRequiredChequeOverfill(Id);

		/// <summary>
		/// This command and PrintReceiptCheque call the same manager method and differ only in the
		/// flag: false here, true there.
		/// </summary>
		public CoreCli.Result PrintNonFiscalCheque() => SalesBasketManager.PrintNonRequiredCheque(Id, false);

		public CoreCli.Result PrintReceiptCheque() => SalesBasketManager.PrintNonRequiredCheque(Id, true);

		public CoreCli.Result PrintLastRequiredChequeCopy() => SalesBasketManager.PrintLastRequiredChequeCopy(Id);

		public CoreCli.Result Close() => SalesBasketManager.CloseBasket(Id);

		public CoreCli.Result ForceClose() => SalesBasketManager.ForceCloseBasket(Id);

		public CoreCli.Result RemoveFailedCheque(Id<CCheque> ChequeId) => SalesBasketManager.RemoveFailedCheque(Id, ChequeId);

		/// <summary>
		/// Returns null for non-legacy baskets and for an empty list. It also returns null when the
		/// first purchase is not a fuel purchase, because of the as-cast. Only index 0 is examined,
		/// so the result depends on the order in which purchase-list updates added items.
		/// </summary>
		public IFuelPurchase GetLegacyPurchase() {
			if(!IsLegacy.Value) return null;
			if(Purchases.Count < 1) return null;
			return Purchases[0] as IFuelPurchase;
		}

		/// <summary>
		/// Same first-item lookup as GetLegacyPurchase, but without checking IsLegacy or the
		/// test-filling flag. It can therefore return a fuel purchase from any kind of basket.
		/// </summary>
		public IFuelPurchase GetTestFillingPurchase() {
			if(Purchases.Count < 1) return null;
			return Purchases[0] as IFuelPurchase;
		}

		/// <summary>
		/// Passes the manager's out parameter straight through, so IncomeId is whatever the manager
		/// sets, even when the Result reports a failure.
		/// </summary>
		public CoreCli.Result SwitchBonuses(out Id<CPaymentIncome> IncomeId) {
			return SalesBasketManager.SwitchBonuses(Id, out IncomeId);
		}

		public CoreCli.Result ToggleLegacyBasketPayment(Id<CPayMode> PayModeId, out Id<CPaymentIncome> IncomeId) {
			return SalesBasketManager.ToggleLegacyBasketPayment(Id, PayModeId, out IncomeId);
		}

		public CoreCli.Result LegacyBasketStopReset() => SalesBasketManager.LegacyBasketStopReset(Id);

		public CoreCli.Result SetChequeOfdParamsData(bool IsOnlyOnlineCheque, string Email, string PhoneNumber) =>
			SalesBasketManager.SetOnlineChequeParams(Id, IsOnlyOnlineCheque, Email, PhoneNumber);

		public CoreCli.Result SetCustomerOfdParams(string CustomerName, string CustomerInn) =>
			SalesBasketManager.SetCustomerOfdParams(Id, CustomerName, CustomerInn);

		public CoreCli.Result SetCardType(bool IsPersonalCard) => SalesBasketManager.SetCardType(Id, IsPersonalCard);

		public CoreCli.Result SetPurchaseGoodsReturnPrimaryData(Id<CCheque> ChequeId, DateTime? ChequeTime) =>
			SalesBasketManager.SetPurchaseGoodsReturnPrimaryData(Id, ChequeId, ChequeTime);

		public CoreCli.Result ScanStornoAddInfo() => SalesBasketManager.ScanStornoAddInfo(Id);

		public CoreCli.Result SetFuelTestMeasuredVolume(MeasureData<IVolume> MeasuredVolume) =>
			SalesBasketManager.SetFuelTestMeasuredVolume(Id, MeasuredVolume);

		public CoreCli.Result SetFuelTestComment(string Comment) => SalesBasketManager.SetFuelTestComment(Id, Comment);

		public CoreCli.Result PrintFuelTestResultCheque() => SalesBasketManager.PrintFuelTestResultCheque(Id);

		public CoreCli.Result ReopenBasket(string Comment) => SalesBasketManager.ReopenBasket(Id, Comment);

		public CoreCli.Result DiscardBasketCorrection(string Comment) => SalesBasketManager.DiscardBasketCorrection(Id, Comment);

		public CoreCli.Result ResetBasketPayments() => SalesBasketManager.ResetBasketPayments(Id);

		/// <summary>
		/// Needs a default income resolved by UpdateDefautlIncome. When m_DefaultPaymentIncomeId
		/// does not test as set (UpdateDefautlIncome stores Invalid when no income matches the
		/// default pay mode), the call fails locally with DefaultIncomeNotSetCode and the manager
		/// is not called.
		/// </summary>
		public CoreCli.Result SetBasketMoneyIncome(MeasureData<ISum> BasketMoneyIncomeData) {
			if(!m_DefaultPaymentIncomeId) {
				m_Log.Error(m_Prefix, "Default active income not set", Id);
				return (CoreCli.Result)DefaultIncomeNotSetCode;
			}
			// The income id is taken from local state, so it reflects the last Incomes and
			// DefaultPayMode updates received, not a fresh server query.
			return SalesBasketManager.SetBasketMoneyIncome(Id, BasketMoneyIncomeData, m_DefaultPaymentIncomeId);
		}

		public CoreCli.Result SetDefaultPayMode(Id<CPayMode> PayMode) => SalesBasketManager.ChangeBasketDefaultPayMode(Id, PayMode);

		public CoreCli.Result GoodsReturnSelectCheque(Id<CCheque> SelectedChequeId) =>
			SalesBasketManager.PurchaseGoodsReturnSelectCheque(Id, SelectedChequeId);

		public CoreCli.Result GoodsReturnBeginByCheque(Id<CCheque> SelectedChequeId) =>
			SalesBasketManager.BeginGoodsReturnByCheque(Id, SelectedChequeId);

		public CoreCli.Result GoodsReturnBeginFree() => SalesBasketManager.BeginFreeGoodsReturn(Id);

		public CoreCli.Result GoodsReturnSetPurchasePrice(Id<CPurchase> PurchaseId, MeasureData<IPrice> Price) =>
			SalesBasketManager.SetPurchaseGoodsReturnPrice(Id, PurchaseId, Price);

		public CoreCli.Result CalculatePurchasesParameters() => SalesBasketManager.CalculatePurchasesParameters(Id);

		public CoreCli.Result ConfirmNotificationButtons(Id<CMisc> NotificationId, TSalesBasketNotifyConfirmButtons Button) =>
			SalesBasketManager.ConfirmNotificationButtons(Id, NotificationId, Button);

		public CoreCli.Result ConfirmNotificationSolroZoCardsBonus(Id<CMisc> NotificationId, MeasureData<ISum> BonusCount, string CardPinCode) =>
			SalesBasketManager.ConfirmNotificationSolroZoCardsBonus(Id, NotificationId, BonusCount, CardPinCode);

		public CoreCli.Result ConfirmNotificationSolroZoCardsBonusCancel(Id<CMisc> NotificationId) =>
			SalesBasketManager.ConfirmNotificationSolroZoCardsBonusCancel(Id, NotificationId);

		public CoreCli.Result ConfirmNotificationSolroZoCardsPinCode(Id<CMisc> NotificationId, string CardPinCode) =>
			SalesBasketManager.ConfirmNotificationSolroZoCardsPinCode(Id, NotificationId, CardPinCode);

		public CoreCli.Result ConfirmNotificationSolroZoCardsPinCodeCancel(Id<CMisc> NotificationId) =>
			SalesBasketManager.ConfirmNotificationSolroZoCardsPinCodeCancel(Id, NotificationId);

		public CoreCli.Result ConfirmNotificationLocalProcessingCardsChooseCardNum(Id<CMisc> NotificationId, Id<CLocalCard> CardId) =>
			SalesBasketManager.ConfirmNotificationLocalProcessingCardsChooseCardNum(Id, NotificationId, CardId);

		public CoreCli.Result ConfirmNotificationLocalProcessingCardsChooseCardNumCancel(Id<CMisc> NotificationId) =>
			SalesBasketManager.ConfirmNotificationLocalProcessingCardsChooseCardNumCancel(Id, NotificationId);

		public CoreCli.Result ConfirmNotificationCancel(Id<CMisc> NotificationId) =>
			SalesBasketManager.ConfirmNotificationCancel(Id, NotificationId);

		public CoreCli.Result CheckBasketStornoPayments(
			IList<StornoPaymentModificationData> SaleModificationsList, MeasureData<ISum> SaleTotalSum, MeasureData<ISum> SaleBonusCount,
			IList<StornoPaymentModificationData> StornoModificationsList, MeasureData<ISum> StornoTotalSum, MeasureData<ISum> StornoBonusCount) =>
			SalesBasketManager.CheckBasketStornoPayments(Id, SaleModificationsList, SaleTotalSum, SaleBonusCount, StornoModificationsList, StornoTotalSum, StornoBonusCount);

		public CoreCli.Result ConfirmNotificationStornoChequePaymentParams(Id<CMisc> NotificationId, IList<StornoPaymentModificationData> ModificationsList, MeasureData<ISum> TotalSum, MeasureData<ISum> BonusCount) =>
			SalesBasketManager.ConfirmNotificationStornoChequePaymentParams(Id, NotificationId, ModificationsList, TotalSum, BonusCount);

		public CoreCli.Result ConfirmNotificationPayModesMultiSelectCancel(Id<CMisc> NotificationId) =>
			SalesBasketManager.ConfirmNotificationPayModesMultiSelectCancel(Id, NotificationId);

		public CoreCli.Result ConfirmNotificationPayModesMultiSelect(Id<CMisc> NotificationId, Id<CPayMode> SelectedPayModeId) =>
			SalesBasketManager.ConfirmNotificationPayModesMultiSelect(Id, NotificationId, SelectedPayModeId);

		public CoreCli.Result ConfirmNotificationLocalProcessingCardsPinCodeCancel(Id<CMisc> NotificationId) =>
			SalesBasketManager.ConfirmNotificationLocalProcessingCardsPinCodeCancel(Id, NotificationId);

		public CoreCli.Result ConfirmNotificationLocalProcessingCardsPinCode(Id<CMisc> NotificationId, string CardPinCode) =>
			SalesBasketManager.ConfirmNotificationLocalProcessingCardsPinCode(Id, NotificationId, CardPinCode);

		/// <summary>
		/// Entry point for ids in the basket's own purchase list. The id is converted from IdAny
		/// and the model goes into Purchases. The goods-return variant below sends models to
		/// ReturnData.Purchases instead.
		/// </summary>
		private void AddPurchase(IdAny PurchaseId) {
			var PurchaseIdTyped = PurchaseId.To<CPurchase>();
			AddPurchase(PurchaseIdTyped, Purchases);
		}

		/// <summary>
		/// Called only from the goods-return purchase handler, which first checks that m_ReturnData
		/// exists. ReturnData is therefore non-null whenever this runs.
		/// </summary>
		private void AddGoodsReturnPurchase(IdAny PurchaseId) {
			var PurchaseIdTyped = PurchaseId.To<CPurchase>();
			AddPurchase(PurchaseIdTyped, ReturnData.Purchases);
		}

		private void AddGoodsReturnCheque(IdAny ChequeId) {
			var ChequeIdTyped = ChequeId.To<CCheque>();
			AddCheque(ChequeIdTyped, ReturnData.Cheques);
		}

		/// <summary>
		/// Printed return cheques use their own factory method and are added without a null check,
		/// unlike AddCheque, which skips a null model.
		/// </summary>
		private void AddGoodsPrintedReturnCheque(IdAny ChequeId) {
			var ChequeIdTyped = ChequeId.To<CCheque>();
			var ChequeModel = m_ChequeFactory.CreateGoodsReturnPrintedCheque(Id, ChequeIdTyped, SalesBasketManager);

			ReturnData.PrintedCheques.Add(ChequeModel);
		}

		/// <summary>
		/// Shared by the basket and goods-return purchase lists. If the factory returns null for an
		/// id, that id is skipped without logging, and a later Updated entry for it finds nothing
		/// in the list.
		/// </summary>
		private void AddPurchase(Id<CPurchase> PurchaseId, ObservableCollection<IPurchase> PurchasesList) {
			var PurchaseModel = m_PurchaseFactory.Create(Id, PurchaseId, SalesBasketManager, m_PurchaseLog);
			if(PurchaseModel == null) return;
			PurchasesList.Add(PurchaseModel);
		}

		private void AddCheque(IdAny ChequeId) {
			var ChequeIdTyped = ChequeId.To<CCheque>();
			AddCheque(ChequeIdTyped, Cheques);
		}

		/// <summary>
		/// Shared by the basket and found-return cheque lists. A null model from the factory is
		/// skipped, and the owning handler later logs or ignores updates for that id.
		/// </summary>
		private void AddCheque(Id<CCheque> ChequeId, ObservableCollection<ICheque> ChequesList) {
			var ChequeModel = m_ChequeFactory.Create(Id, ChequeId, SalesBasketManager);
			if(ChequeModel == null) return;
			ChequesList.Add(ChequeModel);
		}

		/// <summary>
		/// Payment sources are added without the null check the other Add helpers use, so whatever
		/// the factory returns goes into the collection.
		/// </summary>
		private void AddPaymentSource(Id<CPaymentSource> PaymentSourceId) {
			if(m_Log.IsTrace()) m_Log.Trace(LogId.MakePrefix(Id), "AddPaymentSource() - PaymentSourceId: {0}", PaymentSourceId);
			m_PaymentSources.Add(m_PaymentFactory.CreatePaymentSource(Id, PaymentSourceId, SalesBasketManager, m_PaymentSourceLog));
		}

		private void AddIncome(IdAny ActivePaymentId) {
			var ActivePaymentIdTyped = ActivePaymentId.To<CPaymentIncome>();
			AddIncome(ActivePaymentIdTyped);
		}

		/// <summary>
		/// Adding to m_Incomes raises CollectionChanged, which calls UpdateDefautlIncome. Each
		/// income added can therefore change the default income id.
		/// </summary>
		private void AddIncome(Id<CPaymentIncome> ActivePaymentId) {
			var Income = m_PaymentFactory.CreateIncome(Id, ActivePaymentId, SalesBasketManager, m_PaymentIncomeLog);
			if(Income == null) return;
			m_Incomes.Add(Income);
			if(m_Log.IsTrace()) m_Log.Trace(LogId.MakePrefix(Id), "PaymentIncome {0} added", ActivePaymentId);
		}

		private void AddActivePayMode(IdAny PayModeToken) {
			var PayModeTokenTyped = PayModeToken.To<CPayModeToken>();
			AddActivePayMode(PayModeTokenTyped);
		}

		/// <summary>
		/// The token converted from IdAny is also the key that later removals and updates use to
		/// find this pay mode in ActivePayModes.
		/// </summary>
		private void AddActivePayMode(Id<CPayModeToken> PayModeToken) {
			var ActivePayMode = m_PaymentFactory.CreateActivePayMode(Id, PayModeToken, SalesBasketManager, m_ActivePayModeLog);
			if(ActivePayMode == null) return;
			m_ActiveActivePayModes.Add(ActivePayMode);
			if(m_Log.IsTrace()) m_Log.Trace(LogId.MakePrefix(Id), "ActivePayMode {0} added", PayModeToken);
		}

		
		private void OnSelectedPurchaseChanged() {
			if(m_Log.IsTrace()) m_Log.Trace(m_Prefix, "SelectedPurchase: " + (SelectedPurchase == null ? "null" : SelectedPurchase.GetType().Name));
		}

		/// <summary>
		/// Picks the first income whose PayModeId equals the current default pay mode and stores
		/// its ActivePaymentId. For example, if incomes with pay modes 3 and 5 exist and the
		/// default is 5, the second income's id is stored. If none matches, the id becomes Invalid
		/// and SetBasketMoneyIncome refuses until a match appears.
		/// </summary>
		private void UpdateDefautlIncome() {
			var DefaultIncome = Incomes.FirstOrDefault(Income => Income.PayModeId == DefaultPayMode.Value);
			if(DefaultIncome == null) {
				m_DefaultPaymentIncomeId = Id<CPaymentIncome>.Invalid;
				if(m_Log.IsTrace()) m_Log.Trace(LogId.MakePrefix(Id), "DefaultPaymentIncome '{0}' not found", DefaultPayMode.Value);
				return;
			}

			// The trace shows the previous id next to the new one, because the assignment happens
			// after the log call.
			if(m_Log.IsTrace()) m_Log.Trace(LogId.MakePrefix(Id), "DefaultPaymentIncome updated - '{0}' to '{1}'", m_DefaultPaymentIncomeId, DefaultIncome.ActivePaymentId);
			m_DefaultPaymentIncomeId = DefaultIncome.ActivePaymentId;
		}

		/// <summary>
		/// Derives the two printing flags from the local Cheques list and ignores the server's own
		/// printing status. Only the first cheque marked as printing counts: Sale sets the sale
		/// flag, Storno sets the storno flag, and any other kind or no printing cheque clears both.
		/// </summary>
		private void UpdatePrintingFlags() {
			var CurrentCheque = Cheques.FirstOrDefault(Cheque => Cheque.IsChequePrinting.Value);
			if(CurrentCheque == null) {
				if(m_Log.IsTrace()) m_Log.Trace(LogId.MakePrefix(Id), "There is no printing cheques");
				UpdatePrintingFlags(false, false);
				return;
			}

			switch(CurrentCheque.ChequeKind.Value) {
			case ChequeKinds.Sale:
				UpdatePrintingFlags(true, false);
				break;
			case ChequeKinds.Storno:
				UpdatePrintingFlags(false, true);
				break;
			default:
				if(m_Log.IsTrace()) m_Log.Trace(LogId.MakePrefix(Id), "Unknown ChequeKind printing");
				UpdatePrintingFlags(false, false);
				break;
			}
		}

		/// <summary>
		/// Assigns both flags every time, so at most one of them is true after any call from the
		/// overload above.
		/// </summary>
		private void UpdatePrintingFlags(bool IsSaleChequePrinting, bool IsStornoChequePrinting) {
			if(m_Log.IsTrace()) m_Log.Trace(LogId.MakePrefix(Id), "IsSaleChequePrinting: {0} ; IsStornoChequePrinting: {1}", IsSaleChequePrinting, IsStornoChequePrinting);
			m_IsSaleChequePrinting.Value = IsSaleChequePrinting;
			m_IsStornoChequePrinting.Value = IsStornoChequePrinting;
		}

		#region Equals and HashCode
		/// <summary>
		/// Equality is by basket Id and also requires the exact same runtime type, so a derived
		/// class with the same Id is never equal to a plain Basket.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj)) return false;
			if (ReferenceEquals(this, obj)) return true;
			if (obj.GetType() != this.GetType()) return false;
			return Equals(obj as Basket);
		}

		/// <summary>
		/// Called only after the type check above, so the cast result is never null here.
		/// </summary>
		private bool Equals(Basket Obj)
		{
			return Id == Obj.Id;
		}

		/// <summary>
		/// Truncates the Id value to int. Equal Ids still give equal hashes, which is all Equals
		/// needs; different Ids may collide.
		/// </summary>
		public override int GetHashCode()
		{
			return (int)Id.GetValue();
		}
		#endregion

		/// <summary>
		/// Only marks the basket inactive. Collections and subscriptions are left untouched, so
		/// existing bindings keep showing the last known data.
		/// </summary>
		public void OnDeleted() {
			m_IsActive.Value = false;
		}

		#region Logging

		/// <summary>
		/// Static and guarded by m_Log: the first basket constructed supplies the log, and later
		/// baskets' Log arguments are ignored. Each child log is derived from that first log with
		/// DuplicateAdd under a fixed name.
		/// </summary>
		static void InitLogs(ILog BasketLog) {
			if(m_Log != null) return;

			m_Log = BasketLog;
				m_PurchaseLog = BasketLog.DuplicateAdd("Purchase");
				m_RestrictionsLog = BasketLog.DuplicateAdd("Restrictions");
				m_ActivePayModeLog = BasketLog.DuplicateAdd("ActivePayMode");
				m_PaymentIncomeLog = BasketLog.DuplicateAdd("PaymentIncome");
				m_PaymentSourceLog = BasketLog.DuplicateAdd("PaymentSource");
				m_BasketNotificationsLog = BasketLog.DuplicateAdd("Notifications");
		}

		/// <summary>
		/// Holds the static handlers that copy server basket data into a Basket. It reaches the
		/// basket's private fields directly, which is possible because it is nested in Basket. Each
		/// handler finishes by raising HandlerCalled with its update kind.
		/// </summary>
		internal static class UpdateHelper {

			/// <summary>
			/// Carries the update-kind constant of the handler that just ran.
			/// </summary>
			public class UpdateKindEventArgs : EventArgs {

				public UpdateKindEventArgs(int UpdateKind) { this.UpdateKind = UpdateKind; }

				public int UpdateKind { get; private set; }
			};

			/// <summary>
			/// Static, so one subscription sees the handlers of every basket. The sender is always
			/// null, so listeners learn only which kind ran, not which basket.
			/// </summary>
			internal static event EventHandler<UpdateKindEventArgs> HandlerCalled;

			static void OnHandlerCalled(UpdateKindEventArgs E) {
				var handler = HandlerCalled;
				if(handler != null) handler(null, E);
			}

			/// <summary>
			/// Guarded by one of the loggers it creates, so it runs once. It reads Basket.m_Log,
			/// which is non-null only because Basket's constructor calls Basket.InitLogs before
			/// InitBasket.
			/// </summary>
			static void InitLogs() {
				if(m_LogGcSalesBasketDisplayFuelTransState != null) return;
				var Log = Basket.m_Log;

				m_LogInitBasket = Log.DuplicateAdd("InitBasket");
				m_LogGcSalesBasketDisplayFuelTransState = Log.DuplicateAdd("gcSalesBasketDisplayFuelTransState");
				m_LogGcSalesBasketOwner = Log.DuplicateAdd("gcSalesBasketOwner");
				m_LogGcSalesBasketChange = Log.DuplicateAdd("gcSalesBasketChange");
				m_LogGcSalesBasketTime = Log.DuplicateAdd("gcSalesBasketTime");
				m_LogGcSalesBasketUniqueID = Log.DuplicateAdd("gcSalesBasketUniqueID");
				m_LogGcSalesBasketStatus = Log.DuplicateAdd("gcSalesBasketStatus");
				m_LogGcSalesBasketDefaultPayMode = Log.DuplicateAdd("gcSalesBasketDefaultPayMode");
				m_LogGcSalesBasketPaymentSourcesList = Log.DuplicateAdd("gcSalesBasketPaymentSourcesList");
				m_LogGcSalesBasketPurchasesList = Log.DuplicateAdd("gcSalesBasketPurchasesList");
				m_LogGcSalesBasketChequesList = Log.DuplicateAdd("gcSalesBasketChequesList");
				m_LogGcSalesBasketPayModesInfoList = Log.DuplicateAdd("gcSalesBasketPayModesInfoList");
				m_LogGcSalesBasketActivePaymentsList = Log.DuplicateAdd("gcSalesBasketActivePaymentsList");
				m_LogGcSalesBasketNotifications = Log.DuplicateAdd("gcSalesBasketNotifications");
				m_LogGcSalesBasketRestrictions = Log.DuplicateAdd("gcSalesBasketRestrictions");
				m_LogGcSalesBasketIsAlarm = Log.DuplicateAdd("gcSalesBasketIsAlarm");
			}

			/// <summary>
			/// Reads everything once for a new basket. Each list is turned into an
			/// ItemsListChangedData that has only Added filled, so the ordinary list handlers
			/// simply add every current id.
			/// </summary>
			public static void InitBasket(Basket BasketToUpdate) {
				Argument.IsNotNull(nameof(BasketToUpdate), BasketToUpdate);

				InitLogs();

				var gkBasket = BasketToUpdate.SalesBasketManager.GetBasketById(BasketToUpdate.Id);
				// A basket the server does not know is left with empty collections and default
				// values.
				if(gkBasket == null) return;

				// The status handler runs first because it fills the IsBasketFor* flags that the
				// branch below depends on.
				Handle_gcSalesBasketStatus(BasketToUpdate, gkBasket);
				Handle_gcSalesBasketOwner(BasketToUpdate, gkBasket);
				Handle_gcSalesBasketDisplayFuelTransState(BasketToUpdate, gkBasket);
				Handle_gcSalesBasketTime(BasketToUpdate, gkBasket);
				Handle_gcSalesBasketUniqueID(BasketToUpdate, gkBasket);
				Handle_gcSalesBasketIsAlarm(BasketToUpdate, gkBasket);
				Handle_gcSalesBasketFiscalRegOfdData(BasketToUpdate, gkBasket);

				// Goods return is tested on the server basket directly, and ReturnData is created
				// before its handlers run, because they skip their work while m_ReturnData is
				// null.
				if(gkBasket.IsForGoodsReturn()) {
					BasketToUpdate.m_ReturnData = new BasketReturnData();
					Handle_gcSalesBasketGoodsReturn(BasketToUpdate, gkBasket);
					Handle_gcSalesBasketGoodsReturnAvailGoods(BasketToUpdate, gkBasket);
					// The found-cheques list is built from the server's goods-return data, and the
					// return purchases list is built the same way on the next line.
					Handle_gcSalesBasketGoodsReturnFoundChequesList(BasketToUpdate, gkBasket, GetReturnCheques(gkBasket.GetGoodsReturnBasketData()));
					Handle_gcSalesBasketGoodsReturnPurchasesList(BasketToUpdate, gkBasket, GetReturnPurchases(gkBasket.GetGoodsReturnBasketData()));
				}
				else if(BasketToUpdate.IsBasketForSales.Value) {
					Handle_gcSalesBasketPurchasesList(BasketToUpdate, gkBasket, GetPurchases(BasketToUpdate, gkBasket));
				}
				else if(BasketToUpdate.IsBasketForTestFilling.Value) {
					Handle_gcSalesBasketPurchasesList(BasketToUpdate, gkBasket, GetPurchases(BasketToUpdate, gkBasket));
				}
				else if(!BasketToUpdate.IsBasketForFreeCheque.Value) {
					TraceEx.Fail("Новый вид корзины? А что обновлять?!?!?!");
				}

				// The remaining categories are read for every kind of basket, including
				// goods-return and free-cheque baskets.
				Handle_gcSalesBasketChange(BasketToUpdate, gkBasket);
				Handle_gcSalesBasketPaymentSourcesList(BasketToUpdate, gkBasket, GetPaymentSources(BasketToUpdate, gkBasket));
				Handle_gcSalesBasketPayModesInfoList(BasketToUpdate, gkBasket, GetPayModeInfo(BasketToUpdate, gkBasket));
				// Incomes are loaded here, before the default pay mode, so both the Incomes and
				// DefaultPayMode subscriptions recompute the default income id against a populated
				// list.
				Handle_gcSalesBasketActivePaymentsList(BasketToUpdate, gkBasket, GetPaymentIncome(BasketToUpdate, gkBasket));
				// Loading cheques also runs UpdatePrintingFlags, so the printing flags are correct
				// from the start.
				Handle_gcSalesBasketChequesList(BasketToUpdate, gkBasket, GetCheques(BasketToUpdate, gkBasket));
				Handle_gcSalesBasketNotifications(BasketToUpdate, gkBasket);
				Handle_gcSalesBasketFuelTestMeasuredVolume(BasketToUpdate, gkBasket);
				Handle_gcSalesBasketFuelTestAddInfo(BasketToUpdate, gkBasket);

				// Kept last, after Incomes is filled: when the default pay mode changes here,
				// UpdateDefautlIncome can already find its matching income.
				Handle_gcSalesBasketDefaultPayMode(BasketToUpdate, gkBasket);
			}

			#region Update handlers
			/// <summary>
			/// Like the other scalar handlers, this passes a holder field to the server basket,
			/// which fills it in place; GetReturnCheques relies on the same pattern when it reads
			/// chequeId.Value afterwards. The local Log variable is not used here.
			/// </summary>
			public static void Handle_gcSalesBasketDisplayFuelTransState(Basket BasketToUpdate, IGkBasket GkBasket) {
				var Log = m_LogGcSalesBasketDisplayFuelTransState;

				GkBasket.GetDisplayFuelTransState(BasketToUpdate.m_FuelTransState);

				OnHandlerCalled(new UpdateKindEventArgs(Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketDisplayFuelTransState));
			}

			/// <summary>
			/// The owner user and the owner workplace are refreshed together for the same update
			/// kind.
			/// </summary>
			public static void Handle_gcSalesBasketOwner(Basket BasketToUpdate, IGkBasket GkBasket) {
				var Log = m_LogGcSalesBasketOwner;

				GkBasket.GetOwner(BasketToUpdate.m_Owner);
				GkBasket.GetOwnerWorkPlace(BasketToUpdate.m_OwnerWorkPlace);

				OnHandlerCalled(new UpdateKindEventArgs(Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketOwner));
			}

			public static void Handle_gcSalesBasketUniqueID(Basket BasketToUpdate, IGkBasket GkBasket) {
				var Log = m_LogGcSalesBasketUniqueID;

				GkBasket.GetUniqueID(BasketToUpdate.m_UniqueID);

				OnHandlerCalled(new UpdateKindEventArgs(Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketUniqueID));
			}

			/// <summary>
			/// Refreshes only the change sum. The purchase-list handler also rereads it, together
			/// with the other totals.
			/// </summary>
			public static void Handle_gcSalesBasketChange(Basket BasketToUpdate, IGkBasket GkBasket) {
				var Log = m_LogGcSalesBasketChange;

				// Update - DisplayChangeSumMoney
				GkBasket.GetDisplayChangeSumMoney(BasketToUpdate.m_DisplayChangeSumMoney);

				OnHandlerCalled(new UpdateKindEventArgs(Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketChange));
			}

			/// <summary>
			/// Open and close time are refreshed together. The close time holder is nullable.
			/// </summary>
			public static void Handle_gcSalesBasketTime(Basket BasketToUpdate, IGkBasket GkBasket) {
				var Log = m_LogGcSalesBasketTime;

				GkBasket.GetOpenTime(BasketToUpdate.m_OpenTime);
				GkBasket.GetCloseTime(BasketToUpdate.m_CloseTime);

				OnHandlerCalled(new UpdateKindEventArgs(Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketTime));
			}

			/// <summary>
			/// Reads the basket's type, visibility, cheque and legacy states, and nearly all Can*
			/// permissions in one pass. Callers should therefore expect many IValue changes from a
			/// single status notification. It does not read the nullable Is* workflow flags or the
			/// alarm.
			/// </summary>
			public static void Handle_gcSalesBasketStatus(Basket BasketToUpdate, IGkBasket GkBasket) {
				var Log = m_LogGcSalesBasketStatus;

				GkBasket.IsForTestFilling(BasketToUpdate.m_IsBasketForTestFilling);
				GkBasket.IsBasketForSales(BasketToUpdate.m_IsBasketForSales);
				GkBasket.IsForGoodsReturn(BasketToUpdate.m_IsBasketForGoodsReturn);
				GkBasket.IsForFreeCheque(BasketToUpdate.m_IsBasketForFreeCheque);

				GkBasket.GetDisplayHoldState(BasketToUpdate.m_HoldState);
				GkBasket.IsVisible(BasketToUpdate.m_IsVisible);
				GkBasket.IsActive(BasketToUpdate.m_IsActive);
				GkBasket.IsAutoCheque(BasketToUpdate.m_IsAutoCheque);

				GkBasket.IsChequePrinting(BasketToUpdate.m_IsChequePrinting);
				GkBasket.IsSaleChequeDone(BasketToUpdate.m_IsSaleChequeDone);
				GkBasket.IsStornoChequeDone(BasketToUpdate.m_IsStornoChequeDone);
				GkBasket.IsSuitableForMerge(BasketToUpdate.m_IsSuitableForMerge);

				GkBasket.IsEmpty(BasketToUpdate.m_IsEmpty);
				GkBasket.IsLegacy(BasketToUpdate.m_IsLegacy);
				GkBasket.IsLegacyEmpty(BasketToUpdate.m_IsLegacyEmpty);
				GkBasket.IsLegacyPayState(BasketToUpdate.m_IsLegacyPayState);
				GkBasket.IsLegacyEndState(BasketToUpdate.m_IsLegacyEndState);
				GkBasket.IsLegacyChequePrinting(BasketToUpdate.m_IsLegacyChequeStarted);
				GkBasket.IsLegacyChequeDone(BasketToUpdate.m_IsLegacyChequeDone);
				GkBasket.CanLegacyPumpStart(BasketToUpdate.m_CanLegacyPumpStart);
				GkBasket.CanLegacyPumpStop(BasketToUpdate.m_CanLegacyPumpStop);
				GkBasket.CanLegacyReset(BasketToUpdate.m_CanLegacyReset);

				GkBasket.IsCalculatePurchasesNeeded(BasketToUpdate.m_IsCalculatePurchasesNeeded);
				GkBasket.IsBasketReopenedForCorrection(BasketToUpdate.m_IsBasketReopenedForCorrection);

				GkBasket.CanCalculatePurchases(BasketToUpdate.m_CanCalculatePurchases);
				GkBasket.CanCorrectPurchases(BasketToUpdate.m_CanCorrectPurchases);
				GkBasket.CanChangePayMode(BasketToUpdate.m_CanChangePayMode);

				GkBasket.CanRefreshPayModePrices(BasketToUpdate.m_IsCanRefreshPayModePrices);
				GkBasket.GetMoneyIncomeFault(BasketToUpdate.m_MoneyIncomeFault);
				GkBasket.CanChangeBasketMoneyIncome(BasketToUpdate.m_CanChangeBasketMoneyIncome);
				GkBasket.CanTakeBasket(BasketToUpdate.m_CanTakeBasket);

				GkBasket.CanAddGoodsPurchase(BasketToUpdate.m_CanAddGoodsPurchase);
				GkBasket.CanAddFuelPurchase(BasketToUpdate.m_CanAddFuelPurchase);
				GkBasket.CanPrintSalesCheque(BasketToUpdate.m_CanPrintSaleCheque);
				GkBasket.CanPrintStornoCheque(BasketToUpdate.m_CanPrintStornoCheque);
				GkBasket.CanPrintNonRequiredCheque(BasketToUpdate.m_CanPrintNonRequiredCheque);
				GkBasket.CanPrintReceiptCheque(BasketToUpdate.m_CanPrintReceiptCheque);
				GkBasket.CanPrintOverfillCheque(BasketToUpdate.m_CanPrintOverfillCheque);
				GkBasket.CanRepeatCheque(BasketToUpdate.m_CanRepeatCheque);

				GkBasket.CanCloseBasket(BasketToUpdate.m_CanCloseBasket);
				GkBasket.CanForceCloseBasket(BasketToUpdate.m_CanForceCloseBasket);
				GkBasket.CanPromoteLegacyBasket(BasketToUpdate.m_CanPromoteLegacyBasket);
				GkBasket.CanReopenBasket(BasketToUpdate.m_CanReopenBasket);
				GkBasket.CanResetBasketPayments(BasketToUpdate.m_CanResetBasketPayments);
				GkBasket.CanDiscardCorrection(BasketToUpdate.m_CanDiscardCorrection);

				GkBasket.WithCheque(BasketToUpdate.m_WithCheque);
				GkBasket.IsDefaultOrderModeBySum(BasketToUpdate.m_IsDefaultOrderModeBySum);
				GkBasket.IsCashPaymentUserInput(BasketToUpdate.m_IsCashPaymentUserInput);

				GkBasket.CanFuelTestPrintResultCheque(BasketToUpdate.m_CanFuelTestPrintResultCheque);
				GkBasket.CanFuelTestSetMeasuredVolume(BasketToUpdate.m_CanFuelTestSetMeasuredVolume);
				GkBasket.CanScanStornoAddInfo(BasketToUpdate.m_CanScanStornoAddInfo);
				GkBasket.GetIsNeedStornoAddInfo(BasketToUpdate.m_IsNeedStornoAddInfo);

				GkBasket.DropCents(BasketToUpdate.m_DropCents);
				GkBasket.GetIsPersonalCard(BasketToUpdate.m_IsPersonalCard);

				// Logs the active and for-sale flags as signs, using the values just read above.
				if(Log.IsTrace()) Log.Trace(BasketToUpdate.m_Prefix, "active:{0}, forsale:{1}", BasketToUpdate.IsActive.ToSign(), BasketToUpdate.IsBasketForSales.ToSign());
				OnHandlerCalled(new UpdateKindEventArgs(Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketStatus));
			}

			/// <summary>
			/// Filling m_DefaultPayMode raises its ValueChanged when the value changes, which
			/// recomputes the default income id through the constructor subscription.
			/// </summary>
			public static void Handle_gcSalesBasketDefaultPayMode(Basket BasketToUpdate, IGkBasket GkBasket) {
				var Log = m_LogGcSalesBasketDefaultPayMode;

				GkBasket.GetDefaultPayModeId(BasketToUpdate.m_DefaultPayMode);
				GkBasket.GetDefaultPayModeTokenId(BasketToUpdate.m_DefaultPayModeToken);

				OnHandlerCalled(new UpdateKindEventArgs(Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketDefaultPayMode));
			}

			/// <summary>
			/// Applies changes in a fixed order: removed ids, then added ids, then per-item
			/// updates. An id that is both removed and added in one notification ends up with a
			/// newly built model. An update for an id not present locally is skipped without
			/// logging.
			/// </summary>
			public static void Handle_gcSalesBasketPaymentSourcesList(Basket BasketToUpdate, IGkBasket GkBasket, ItemsListChangedData UpdateData) {
				var Log = m_LogGcSalesBasketPaymentSourcesList;

				// The predicate pairs each local source with a removed IdAny by comparing
				// PaymentSourceId after converting the id to a payment-source id.
				if(UpdateData.Removed != null)
					BasketToUpdate.m_PaymentSources.Updated(UpdateData.Removed, (Source, Any) => Source.PaymentSourceId == Any.To<CPaymentSource>()).ForEach(Source => BasketToUpdate.m_PaymentSources.Remove(Source));

				if(UpdateData.Added != null)
					UpdateData.Added.ForEach(PayModeId => BasketToUpdate.AddPaymentSource(PayModeId.To<CPaymentSource>()));

				if(UpdateData.Updated != null)
					foreach(var UpdateDataItem in UpdateData.Updated) {
						var sourceId = UpdateDataItem.OwnerDeviceId.To<CPaymentSource>();
						var source = BasketToUpdate.m_PaymentSources.FirstOrDefault(Source => Source.PaymentSourceId == sourceId);
						if(source == null) continue;
						source.Update(UpdateDataItem);
					}

				OnHandlerCalled(new UpdateKindEventArgs(Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketPaymentSourcesList));
			}

			/// <summary>
			/// Restrictions are refreshed before the null check and the list changes, because
			/// purchase changes can affect them. The restrictions handler does its own null checks
			/// and raises its own HandlerCalled event, so one purchase notification raises two
			/// events.
			/// </summary>
			public static void Handle_gcSalesBasketPurchasesList(Basket BasketToUpdate, IGkBasket GkBasket, ItemsListChangedData UpdateData) {
				var Log = m_LogGcSalesBasketPurchasesList;

				Handle_gcSalesBasketRestrictions(BasketToUpdate, GkBasket);

				if(BasketToUpdate == null || GkBasket == null) return;

				// Fuel filling progress is reread with every purchase-list change.
				GkBasket.GetFuelFillingPercent(BasketToUpdate.m_FuelingProgress);

				// Исходя из изменения покупок, может меняться сумма сдачи и скидки, поэтому их нужно перечитать
				GkBasket.GetDisplayChangeSumMoney(BasketToUpdate.m_DisplayChangeSumMoney);
				GkBasket.GetDisplayTotalBaseSumMoney(BasketToUpdate.m_DisplayTotalBaseSumMoney);
				GkBasket.GetDisplayTotalBaseSumMoneyWithoutDropCents(BasketToUpdate.m_DisplayTotalBaseSumMoneyWithoutDropCents);
				GkBasket.GetDisplayTotalRealSumMoney(BasketToUpdate.m_DisplayTotalRealSumMoney);
				GkBasket.GetDisplayTotalRealSumMoneyWithoutDropCents(BasketToUpdate.m_DisplayTotalRealSumMoneyWithoutDropCents);
				GkBasket.GetDisplayCurrentPurchasesSumMoney(BasketToUpdate.m_DisplayCurrentPurchasesSumMoney);
				GkBasket.GetDisplayPureDiscount(BasketToUpdate.m_DisplayTotalDiscountSumMoney);

				// Removed purchases are taken out of Purchases, which raises PurchasesChanged for
				// each one.
				if(UpdateData.Removed != null)
					BasketToUpdate.Purchases.Updated(UpdateData.Removed, (Source, Any) => Source.Id == Any.To<CPurchase>()).ForEach(Source => BasketToUpdate.Purchases.Remove(Source));

				if(UpdateData.Added != null)
					UpdateData.Added.ForEach(BasketToUpdate.AddPurchase);

				if(UpdateData.Updated != null)
					foreach(var UpdateDataItem in UpdateData.Updated) {
						var purchaseId = UpdateDataItem.OwnerDeviceId.To<CPurchase>();
						var purchase = BasketToUpdate.Purchases.FirstOrDefault(Purchase => Purchase.Id == purchaseId);
						// Unlike the payment-source and pay-mode handlers, a missing purchase is
						// logged as a warning before being skipped.
						if(purchase == null) {
							Log.Warning(BasketToUpdate.m_Prefix, "Purchase {0} not found", purchaseId);
							continue;
						}

						purchase.Update(UpdateDataItem);
					}

				OnHandlerCalled(new UpdateKindEventArgs(Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketPurchasesList));
			}

			/// <summary>
			/// Same removed, added, updated order as the other list handlers. It also logs missing
			/// cheques, and afterwards recomputes the printing flags from the updated list.
			/// </summary>
			public static void Handle_gcSalesBasketChequesList(Basket BasketToUpdate, IGkBasket GkBasket, ItemsListChangedData UpdateData) {
				var Log = m_LogGcSalesBasketChequesList;

				if(BasketToUpdate == null || GkBasket == null) return;

				if(UpdateData.Removed != null)
					BasketToUpdate.Cheques.Updated(UpdateData.Removed, (Source, Any) => Source.Id == Any.To<CCheque>()).ForEach(Source => BasketToUpdate.Cheques.Remove(Source));

				if(UpdateData.Added != null)
					UpdateData.Added.ForEach(BasketToUpdate.AddCheque);

				if(UpdateData.Updated != null)
					foreach(var UpdateDataItem in UpdateData.Updated) {
						var chequeId = UpdateDataItem.OwnerDeviceId.To<CCheque>();
						var cheque = BasketToUpdate.Cheques.FirstOrDefault(Cheque => Cheque.Id == chequeId);
						if(cheque == null) {
							Log.Warning(BasketToUpdate.m_Prefix, "Cheque {0} not found.", chequeId);
							continue;
						}

						cheque.Update(UpdateDataItem);
					}

				// Runs after all changes, so a cheque that stopped printing or was removed clears
				// its flag in the same notification.
				BasketToUpdate.UpdatePrintingFlags();

				OnHandlerCalled(new UpdateKindEventArgs(Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketChequesList));
			}

			/// <summary>
			/// The local pay modes are keyed by PayModeToken. Unknown tokens in Updated are skipped
			/// without logging.
			/// </summary>
			public static void Handle_gcSalesBasketPayModesInfoList(Basket BasketToUpdate, IGkBasket GkBasket, ItemsListChangedData UpdateData) {
				var Log = m_LogGcSalesBasketPayModesInfoList;

				if(BasketToUpdate == null || GkBasket == null) return;

				if(UpdateData.Removed != null)
					BasketToUpdate.ActivePayModes.Updated(UpdateData.Removed, (Source, Any) => Source.PayModeToken == Any.To<CPayModeToken>()).ForEach(Source => BasketToUpdate.ActivePayModes.Remove(Source));

				if(UpdateData.Added != null)
					UpdateData.Added.ForEach(BasketToUpdate.AddActivePayMode);

				if(UpdateData.Updated != null)
					foreach(var UpdateDataItem in UpdateData.Updated) {
						var activePayModeId = UpdateDataItem.OwnerDeviceId.To<CPayModeToken>();
						var activePayMode = BasketToUpdate.ActivePayModes.FirstOrDefault(Source => Source.PayModeToken == activePayModeId);
						if(activePayMode == null) continue;
						activePayMode.Update(UpdateDataItem);
					}

				OnHandlerCalled(new UpdateKindEventArgs(Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketPayModesInfoList));
			}

			/// <summary>
			/// Adds and removes go through Incomes, so each one also recomputes the default income
			/// id through the CollectionChanged subscription.
			/// </summary>
			public static void Handle_gcSalesBasketActivePaymentsList(Basket BasketToUpdate, IGkBasket GkBasket, ItemsListChangedData UpdateData) {
				var Log = m_LogGcSalesBasketActivePaymentsList;

				if(BasketToUpdate == null || GkBasket == null) return;

				if(UpdateData.Removed != null)
					BasketToUpdate.Incomes.Updated(UpdateData.Removed, (Source, Any) => Source.ActivePaymentId == Any.To<CPaymentIncome>()).ForEach(Source => BasketToUpdate.Incomes.Remove(Source));

				if(UpdateData.Added != null)
					UpdateData.Added.ForEach(BasketToUpdate.AddIncome);

				if(UpdateData.Updated != null) {
					foreach(var UpdateDataItem in UpdateData.Updated) {
						var activePaymentId = UpdateDataItem.OwnerDeviceId.To<CPaymentIncome>();
						var activePayment = BasketToUpdate.Incomes.FirstOrDefault(Source => Source.ActivePaymentId == activePaymentId);
						if(activePayment == null) continue;
						activePayment.Update(UpdateDataItem);
					}
					// The displayed legacy income sum is refreshed only when existing incomes were
					// updated, not when incomes were only added or removed.
					UpdateDisplayIncome(BasketToUpdate, GkBasket);
				}

				OnHandlerCalled(new UpdateKindEventArgs(Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketActivePaymentsList));
			}

			/// <summary>
			/// Shows only the server's first notification. A count of zero clears the local value.
			/// The first notification to appear is built through the factory, and later ones update
			/// the existing model in place instead of replacing it.
			/// </summary>
			public static void Handle_gcSalesBasketNotifications(Basket BasketToUpdate, IGkBasket GkBasket) {
				var Log = m_LogGcSalesBasketNotifications;
				using(Log.TraceRegion(LogId.MakePrefix(BasketToUpdate.Id), "UpdateBasketNotifications()")) {
					var serverNotificationsCount = GkBasket.GetNotificationsCount();
					if(Log.IsTrace())
						Log.Trace(BasketToUpdate.m_Prefix, "Server notifications count: {0}", serverNotificationsCount);

					if(serverNotificationsCount == 0) {
						if(BasketToUpdate.m_BasketNotification.Value != null) {
							BasketToUpdate.m_BasketNotification.Value = null;
							if(Log.IsTrace())
								Log.Trace(BasketToUpdate.m_Prefix, "Notification removed");
						} else {
							if(Log.IsTrace())
								Log.Trace(BasketToUpdate.m_Prefix, "Nothing to do - no notification");
						}
					} else {
						// Index 0 is used whatever the count, so when several notifications exist,
						// the rest wait until the first is gone.
						var notification = GkBasket.GetNotification(0);
						if(BasketToUpdate.m_BasketNotification.Value == null) {
							var newValue = BasketToUpdate.m_BasketNotificationsFactory.Create(BasketToUpdate, notification, m_BasketNotificationsLog);
							BasketToUpdate.m_BasketNotification.Value = newValue;
							if(Log.IsTrace())
								Log.Trace(BasketToUpdate.m_Prefix, "Notification added");
						} else {
							// The existing model receives whatever notification is now first. If
							// the server replaced it with a different one, the same object is
							// reused for the new data.
							BasketToUpdate.m_BasketNotification.Value.Update(notification);
							if(Log.IsTrace())
								Log.Trace(BasketToUpdate.m_Prefix, "Notification updated");
						}
					}
				}
				OnHandlerCalled(new UpdateKindEventArgs(Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketNotifications));
			}

			/// <summary>
			/// m_Restrictions is set once in the constructor. The null checks guard against a
			/// factory that returned null and against calls with missing arguments, in which case
			/// no event is raised.
			/// </summary>
			public static void Handle_gcSalesBasketRestrictions(Basket BasketToUpdate, IGkBasket GkBasket) {
				var Log = m_LogGcSalesBasketRestrictions;

				if (BasketToUpdate == null || GkBasket == null)
					return;

				var restrictions = BasketToUpdate.m_Restrictions;
				if (restrictions == null)
					return;

				restrictions.Update(GkBasket);

				OnHandlerCalled(new UpdateKindEventArgs(Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketRestrictions));
			}

			/// <summary>
			/// Обновление тревоги корзины
			/// </summary>
			public static void Handle_gcSalesBasketIsAlarm(Basket BasketToUpdate, IGkBasket GkBasket) {
				var Log = m_LogGcSalesBasketIsAlarm;

				if(BasketToUpdate == null || GkBasket == null)
					return;

				GkBasket.IsAlarm(BasketToUpdate.m_IsAlarm);

				OnHandlerCalled(new UpdateKindEventArgs(Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketIsAlarm));
			}

			/// <summary>
			/// Unlike most other handlers, this one has no null checks on its arguments.
			/// </summary>
			public static void Handle_gcSalesBasketFiscalRegOfdData(Basket BasketToUpdate, IGkBasket GkBasket) {
				GkBasket.GetOfdIsOnlyOnlineCheque(BasketToUpdate.m_IsOnlyOnlineCheque);
				GkBasket.GetOfdChequeClientEmail(BasketToUpdate.m_ChequeClientEmail);
				GkBasket.GetOfdChequeClientPhoneNumber(BasketToUpdate.m_ChequeClientPhoneNumber);
				GkBasket.GetOfdCustomerName(BasketToUpdate.m_CustomerName);
				GkBasket.GetOfdCustomerInn(BasketToUpdate.m_CustomerInn);

				OnHandlerCalled(new UpdateKindEventArgs(Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketFiscalRegOfdData));
			}

			/// <summary>
			/// Checks the public ReturnData property but updates through the controller field
			/// m_ReturnData, which has the update methods. For non-return baskets both are null and
			/// only the event is raised.
			/// </summary>
			public static void Handle_gcSalesBasketGoodsReturn(Basket Basket, IGkBasket GkBasket) {
				if(Basket.ReturnData != null)
					Basket.m_ReturnData.UpdateState(GkBasket);

				OnHandlerCalled(new UpdateKindEventArgs(Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketGoodsReturn));
			}

			public static void Handle_gcSalesBasketGoodsReturnAvailGoods(Basket Basket, IGkBasket GkBasket) {

				if(Basket.m_ReturnData != null)
					Basket.m_ReturnData.UpdateAvailGoods(GkBasket);

				OnHandlerCalled(new UpdateKindEventArgs(Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketGoodsReturnAvailGoods));
			}

			/// <summary>
			/// Same removed, added, updated order as the basket purchase list, applied to
			/// ReturnData.Purchases. It does nothing but raise the event when the basket has no
			/// return data.
			/// </summary>
			public static void Handle_gcSalesBasketGoodsReturnPurchasesList(Basket Basket, IGkBasket GkBasket, ItemsListChangedData UpdateData) {
				if(Basket.m_ReturnData != null) {
					var purchases = Basket.m_ReturnData.Purchases;

					if(UpdateData.Removed != null)
						purchases.Updated(UpdateData.Removed, (Source, Any) => Source.Id == Any.To<CPurchase>()).ForEach(Source => purchases.Remove(Source));

					if(UpdateData.Added != null)
						UpdateData.Added.ForEach(Basket.AddGoodsReturnPurchase);

					if(UpdateData.Updated != null)
						foreach(var UpdateDataItem in UpdateData.Updated) {
							var purchaseId = UpdateDataItem.OwnerDeviceId.To<CPurchase>();
							var purchase = purchases.FirstOrDefault(Purchase => Purchase.Id == purchaseId);
							if(purchase == null) continue;
							purchase.Update(UpdateDataItem);
						}
				}

				OnHandlerCalled(new UpdateKindEventArgs(Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketGoodsReturnPurchasesList));
			}

			/// <summary>
			/// Maintains the list of cheques found for a return, keyed by cheque id. Missing ids in
			/// Updated are skipped without logging.
			/// </summary>
			public static void Handle_gcSalesBasketGoodsReturnFoundChequesList(Basket Basket, IGkBasket GkBasket, ItemsListChangedData UpdateData) {
				if(Basket.m_ReturnData != null) {
					var cheques = Basket.m_ReturnData.Cheques;

					if(UpdateData.Removed != null)
						cheques.Updated(UpdateData.Removed, (Cheque, Any) => Cheque.Id == Any.To<CCheque>()).ForEach(Source => cheques.Remove(Source));

					if(UpdateData.Added != null)
						UpdateData.Added.ForEach(Basket.AddGoodsReturnCheque);

					if(UpdateData.Updated != null)
						foreach(var UpdateDataItem in UpdateData.Updated) {
							var chequeId = UpdateDataItem.OwnerDeviceId.To<CCheque>();
							var cheque = cheques.FirstOrDefault(Cheque => Cheque.Id == chequeId);
							if(cheque == null) continue;
							cheque.Update(UpdateDataItem);
						}
				}

				OnHandlerCalled(new UpdateKindEventArgs(Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketGoodsReturnFoundChequesList));
			}

			/// <summary>
			/// Reads the return data into a local that is not used, so only the HandlerCalled event
			/// has an effect.
			/// </summary>
			public static void Handle_gcSalesBasketGoodsReturnFoundChequeAllData(Basket Basket, IGkBasket GkBasket) {
				var availCheque = Basket.m_ReturnData;

				OnHandlerCalled(new UpdateKindEventArgs(Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketGoodsReturnFoundChequeAllData));
			}

			/// <summary>
			/// Only raises HandlerCalled, so listeners can react to this kind even though the
			/// basket stores nothing for it.
			/// </summary>
			public static void Handle_gcSalesBasketGoodsReturnPrintedChequeAllData(Basket Basket, IGkBasket GkBasket) {
				OnHandlerCalled(new UpdateKindEventArgs(Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketGoodsReturnPrintedChequeAllData));
			}

			/// <summary>
			/// Printed return cheques go through AddGoodsPrintedReturnCheque, which uses the
			/// factory's printed-cheque method; otherwise the pattern matches the found-cheques
			/// handler.
			/// </summary>
			public static void Handle_gcSalesBasketGoodsReturnPrintedChequeList(Basket Basket, IGkBasket GkBasket, ItemsListChangedData UpdateData) {
				if(Basket.m_ReturnData != null) {
					var printedCheques = Basket.m_ReturnData.PrintedCheques;

					if(UpdateData.Removed != null)
						printedCheques.Updated(UpdateData.Removed, (Cheque, Any) => Cheque.Id == Any.To<CCheque>()).ForEach(Source => printedCheques.Remove(Source));

					if(UpdateData.Added != null)
						UpdateData.Added.ForEach(Basket.AddGoodsPrintedReturnCheque);

					if(UpdateData.Updated != null)
						foreach(var UpdateDataItem in UpdateData.Updated) {
							var chequeId = UpdateDataItem.OwnerDeviceId.To<CCheque>();
							var cheque = printedCheques.FirstOrDefault(Cheque => Cheque.Id == chequeId);
							if(cheque == null) continue;
							cheque.Update(UpdateDataItem);
						}
				}

				OnHandlerCalled(new UpdateKindEventArgs(Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketGoodsReturnPrintedChequesList));
			}

			/// <summary>
			/// Fills the measured volume holder in place, so the IVolume exposed by
			/// FuelTestMeasuredVolume stays the same object.
			/// </summary>
			public static void Handle_gcSalesBasketFuelTestMeasuredVolume(Basket Basket, IGkBasket GkBasket) {
				GkBasket.GetFuelTestMeasuredVolume(Basket.m_FuelTestMeasuredVolume);

				OnHandlerCalled(new UpdateKindEventArgs(Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketFuelTestMeasuredVolume));
			}

			public static void Handle_gcSalesBasketFuelTestAddInfo(Basket Basket, IGkBasket GkBasket) {
				GkBasket.GetFuelTestComment(Basket.m_FuelTestComment);

				OnHandlerCalled(new UpdateKindEventArgs(Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketFuelTestAddInfo));
			}


			/// <summary>
			/// Because of the Conditional attribute, calls to this method are compiled only where
			/// the TEMPORARY_DISABLED symbol is defined. It fills the nullable Is* workflow flags
			/// and writes each value to a debug log derived from the status log.
			/// </summary>
			[Conditional("TEMPORARY_DISABLED")]
			static void StatusUpdate_UpdateWorkflowFlags(Basket BasketToUpdate, IGkBasket GkBasket) {
				var log = m_LogGcSalesBasketStatus.DuplicateAdd("WorkflowFlags");
				GkBasket.IsCanCalculatePurchases(BasketToUpdate.m_IsCanCalculatePurchases);
				GkBasket.IsCanMakeNonLegacy(BasketToUpdate.m_IsCanMakeNonLegacy);
				GkBasket.IsSaleChequeEnable(BasketToUpdate.m_IsSaleChequeEnable);
				GkBasket.IsCanChangePayMode(BasketToUpdate.m_IsCanChangePayMode);
				GkBasket.IsAllowGoods(BasketToUpdate.m_IsAllowGoods);
				GkBasket.IsAllowFuel(BasketToUpdate.m_IsAllowFuel);
				GkBasket.IsCanPrintSaleCheque(BasketToUpdate.m_IsCanPrintSaleCheque);
				GkBasket.IsCanPrintStornoCheque(BasketToUpdate.m_IsCanPrintStornoCheque);
				GkBasket.IsCanPrintOverfillCheque(BasketToUpdate.m_IsCanPrintOverfillCheque);
				GkBasket.IsCanPrintNonRequired(BasketToUpdate.m_IsCanPrintNonRequired);
				GkBasket.IsCanPrintReceipt(BasketToUpdate.m_IsCanPrintReceipt);

				log.Debug("Basket({0}) IsCanCalculatePurchases = {1}", BasketToUpdate.Id, BasketToUpdate.IsCanCalculatePurchases.GetVal());
				log.Debug("Basket({0}) IsCanMakeNonLegacy      = {1}", BasketToUpdate.Id, BasketToUpdate.IsCanMakeNonLegacy.GetVal());
				log.Debug("Basket({0}) IsSaleChequeEnable      = {1}", BasketToUpdate.Id, BasketToUpdate.IsSaleChequeEnable.GetVal());
				log.Debug("Basket({0}) IsCanChangePayMode = {1}", BasketToUpdate.Id, BasketToUpdate.IsCanChangePayMode.GetVal());
				log.Debug("Basket({0}) IsAllowGoods       = {1}", BasketToUpdate.Id, BasketToUpdate.IsAllowGoods.GetVal());
				log.Debug("Basket({0}) IsAllowFuel        = {1}", BasketToUpdate.Id, BasketToUpdate.IsAllowFuel.GetVal());
				log.Debug("Basket({0}) IsCanPrintSaleCheque     = {1}", BasketToUpdate.Id, BasketToUpdate.IsCanPrintSaleCheque.GetVal());
				log.Debug("Basket({0}) IsCanPrintStornoCheque   = {1}", BasketToUpdate.Id, BasketToUpdate.IsCanPrintStornoCheque.GetVal());
				log.Debug("Basket({0}) IsCanPrintOverfillCheque = {1}", BasketToUpdate.Id, BasketToUpdate.IsCanPrintOverfillCheque.GetVal());
				log.Debug("Basket({0}) IsCanPrintNonRequired    = {1}", BasketToUpdate.Id, BasketToUpdate.IsCanPrintNonRequired.GetVal());
				log.Debug("Basket({0}) IsCanPrintReceipt        = {1}", BasketToUpdate.Id, BasketToUpdate.IsCanPrintReceipt.GetVal());
			}

			/// <summary>
			/// Also refreshes IsLegacy, and reads the displayed income sum only for legacy baskets.
			/// For other baskets the income sum keeps whatever value it had.
			/// </summary>
			static void UpdateDisplayIncome(Basket BasketToUpdate, IGkBasket GkBasket) {
				if(BasketToUpdate == null) return;
				if(GkBasket == null) return;

				GkBasket.IsLegacy(BasketToUpdate.m_IsLegacy);
				if(BasketToUpdate.m_IsLegacy.GetVal() == false) return;

				// обновляем сумму прихода наличными для отображения
				GkBasket.GetDisplayLegacyIncomeSumMoney(BasketToUpdate.m_DisplayIncomeSumMoney);
			}

			/// <summary>
			/// Builds the initial income list from the server's active payments, taking each one's
			/// payment id as the income id.
			/// </summary>
			static VelveTo.ItemsListChangedData GetPaymentIncome(Basket BasketToUpdate, IGkBasket GkBasket) {
				var Log = m_LogInitBasket;

				var Result = new ItemsListChangedData {
					Added = GetIdList<IGkActivePayment, CPaymentIncome>(GkBasket.GetActivePaymentCount(), GkBasket.GetActivePayment, ActivePayment => ActivePayment.GetPaymentId())
				};

				if(Log.IsTrace()) Log.Trace(BasketToUpdate.m_Prefix, "GetPaymentIncome() - Count: {0}", Result.Added.Count);
				return Result;
			}

			/// <summary>
			/// Builds the initial payment source list. The count and the getter are passed to
			/// GetIdList so null entries are skipped.
			/// </summary>
			static ItemsListChangedData GetPaymentSources(Basket BasketToUpdate, IGkBasket GkBasket) {
				var Log = m_LogInitBasket;

				var Result = new ItemsListChangedData {
					Added = GetIdList<IGkPaymentSource, CPaymentSource>(GkBasket.GetPaymentSourceCount(), GkBasket.GetPaymentSource, PaymentSource => PaymentSource.GetPaymentSourceId())
				};

				if(Log.IsTrace()) Log.Trace(BasketToUpdate.m_Prefix, "GetPaymentSources() - Count: {0}", Result.Added.Count);
				return Result;
			}

			static ItemsListChangedData GetPurchases(Basket BasketToUpdate, IGkBasket GkBasket) {
				var Log = m_LogInitBasket;

				var Result = new ItemsListChangedData {
					Added = GetIdList<IGkPurchase, CPurchase>(GkBasket.GetPurchasesCount(), GkBasket.GetPurchase, Purchase => Purchase.GetId())
				};

				if(Log.IsTrace()) Log.Trace(BasketToUpdate.m_Prefix, "GetPurchases() - Count: {0}", Result.Added.Count);
				return Result;
			}
			/// <summary>
			/// Pay mode info items are identified by their token, matching the key
			/// Handle_gcSalesBasketPayModesInfoList uses.
			/// </summary>
			static ItemsListChangedData GetPayModeInfo(Basket BasketToUpdate, IGkBasket GkBasket) {
				var Log = m_LogInitBasket;

				var Result = new ItemsListChangedData {
					Added = GetIdList<IGkPayModeInfo, CPayModeToken>(GkBasket.GetPayModeInfoItemsCount(), GkBasket.GetPayModeInfo, Info => Info.GetPayModeToken())
				};

				if(Log.IsTrace()) Log.Trace(BasketToUpdate.m_Prefix, "GetPayModeInfo() - Count: {0}", Result.Added.Count);
				return Result;
			}

			static ItemsListChangedData GetCheques(Basket BasketToUpdate, IGkBasket GkBasket) {
				var Log = m_LogInitBasket;

				var Result = new ItemsListChangedData {
					Added = GetIdList<IGkCheque, CCheque>(GkBasket.GetChequesCount(), GkBasket.GetCheque, Info => Info.GetId())
				};

				if(Log.IsTrace()) Log.Trace(BasketToUpdate.m_Prefix, "GetCheques() - Count: {0}", Result.Added.Count);
				return Result;
			}

			/// <summary>
			/// Return cheques give their id through a holder, so a fresh UpdatableValue is filled
			/// and its Value is read back for each item.
			/// </summary>
			static ItemsListChangedData GetReturnCheques(IGkGoodsReturnBasketData GkReturnBasket) {
				var Result = new ItemsListChangedData {
					Added = GetIdList<IGkGoodsReturnChequeData, CCheque>(GkReturnBasket.GetChequesCount(), GkReturnBasket.GetCheque, Info => {
						var chequeId = new UpdatableValue<Id<CCheque>>();
						Info.GetChequeId(chequeId);
						return chequeId.Value;
					})
				};

				return Result;
			}

			static ItemsListChangedData GetReturnPurchases(IGkGoodsReturnBasketData GkReturnBasket) {
				var Result = new ItemsListChangedData {
					Added = GetIdList<IGkGoodsReturnPurchaseData, CPurchase>(GkReturnBasket.GetPurchasesCount(), GkReturnBasket.GetPurchase, Purchase => Purchase.GetId())
				};

				return Result;
			}

			/// <summary>
			/// Walks indices 0 to Count-1 and wraps each item's typed id as IdAny, skipping indices
			/// where the getter returns null. For example, a count of 3 with a null item at index 1
			/// gives two ids, those of items 0 and 2.
			/// </summary>
			static List<IdAny> GetIdList<TProp, TId>(uint Count, Func<uint, TProp> PropGetter, Func<TProp, Id<TId>> IdGetter)
				where TProp : class
			{
				var result = new List<IdAny>();
				for(uint i = 0; i < Count; ++i) {
					var obj = PropGetter(i);
					if(obj == null) continue;
					result.Add(IdAny.Create(IdGetter(obj)));
				}

				return result;
			}

			/// <summary>
			/// Stops the single shared stopwatch and logs the time elapsed since the last
			/// StartWatch. Timings overlap if two measurements run at the same time.
			/// </summary>
			static void StopWatch(ILog Log, string Message) {
				m_Watch.Stop();
				Log.Debug("{0}({1} ms)", Message, m_Watch.ElapsedMilliseconds);
			}

			/// <summary>
			/// Restart resets the elapsed time and starts counting, so each StartWatch begins a new
			/// measurement.
			/// </summary>
			static void StartWatch() {
				m_Watch.Restart();
			}

			/// <summary>
			/// Included only in DEBUG builds and only when trace is on. It writes one line each for
			/// removed, added and updated ids, and trims the final newline.
			/// </summary>
			[Conditional("DEBUG")]
			static void LogUpdateData(Prefix Prefix, ILog Log, ItemsListChangedData Data) {
				if(Log.IsTrace()) {
					var Str = new System.Text.StringBuilder();
					if(Data.Removed != null && Data.Removed.Count > 0) Str.AppendLine("Removed: " + string.Join(", ", Data.Removed.Select(Any => Any.Value)));
					if(Data.Added != null && Data.Added.Count > 0) Str.AppendLine("Added: " + string.Join(", ", Data.Added.Select(Any => Any.Value)));
					if(Data.Updated != null && Data.Updated.Count > 0) Str.AppendLine("Updated: " +
							string.Join(", ", Data.Updated.Select(Any => string.Format("<{0}: {1}>", Any.OwnerDeviceId.Value, Selsavio.SalesManagerAgent.UpdateKindToString.Convert(Any.DeviceListKind)))));
					Log.Trace(Prefix, Str.ToString().Trim());
				}
			}

			static readonly Stopwatch m_Watch = new Stopwatch();

			/// <summary>
			/// Loggers per update kind, derived once from Basket.m_Log by UpdateHelper.InitLogs and
			/// shared by all baskets.
			/// </summary>
			private static ILog m_LogGcSalesBasketDisplayFuelTransState;
			private static ILog m_LogGcSalesBasketOwner;
			private static ILog m_LogGcSalesBasketChange;
			private static ILog m_LogGcSalesBasketTime;
			private static ILog m_LogGcSalesBasketUniqueID;
			private static ILog m_LogGcSalesBasketStatus;
			private static ILog m_LogGcSalesBasketDefaultPayMode;
			private static ILog m_LogGcSalesBasketPaymentSourcesList;
			private static ILog m_LogGcSalesBasketPurchasesList;
			private static ILog m_LogGcSalesBasketChequesList;
			private static ILog m_LogGcSalesBasketPayModesInfoList;
			private static ILog m_LogGcSalesBasketActivePaymentsList;
			private static ILog m_LogGcSalesBasketNotifications;
			private static ILog m_LogGcSalesBasketRestrictions;
			private static ILog m_LogGcSalesBasketIsAlarm;
			private static ILog m_LogInitBasket;
			#endregion
		}
		#endregion

		private readonly IChequeFactory m_ChequeFactory;
		private readonly IPurchaseFactory m_PurchaseFactory;
		private readonly IPaymentFactory m_PaymentFactory;
		private readonly IBasketNotificationsFactory m_BasketNotificationsFactory;
		private readonly Prefix m_Prefix;

		/// <summary>
		/// Id of the income that receives money from SetBasketMoneyIncome. UpdateDefautlIncome
		/// keeps it in step with Incomes and DefaultPayMode, and sets it to Invalid when no income
		/// matches.
		/// </summary>
		private Id<CPaymentIncome> m_DefaultPaymentIncomeId;

		private readonly IBasketRestrictions m_Restrictions;
		/// <summary>
		/// Created only by InitBasket for goods-return baskets and left null otherwise. ReturnData
		/// exposes it through the read-only interface.
		/// </summary>
		private IBasketReturnDataController m_ReturnData;

		#region Logging
		/// <summary>
		/// Static loggers assigned once by InitLogs from the first basket's log and shared by every
		/// basket. UpdateHelper.InitLogs requires m_Log to be set before it runs.
		/// </summary>
		private static ILog m_Log;
		private static ILog m_PurchaseLog;
		private static ILog m_RestrictionsLog;
		private static ILog m_ActivePayModeLog;
		private static ILog m_PaymentIncomeLog;
		private static ILog m_PaymentSourceLog;
		private static ILog m_BasketNotificationsLog;
		#endregion
	}
}
