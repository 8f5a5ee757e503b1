/*
 * Holds the bindable state of the retail sales basket screen and keeps a live basket attached to
 * it. Most properties are slots in the base class's property store. Their private setters mean
 * only this class replaces the value objects; a few other properties forward to helpers built in
 * the constructor. The constructor checks and stores its dependencies, hooks the screen and
 * notification handlers, and maps each fuel pump to an order creator. When the shown basket is
 * missing or turns inactive, a new one is created on an async executor and then attached to the
 * view model and the screen through the dispatcher. Handlers attached here are removed again in
 * OnClosed, and for the basket also in DeInitializeOnInvisible.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Catel;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Collections.impl;
using CoreCs.Services;
using CoreCs.Tasks.Executor;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Units.common.v2.Editor.concrete;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using VelveTo.SalesManager;
using ObraLix.Localization;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.FiscalReg;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.Goods;
using ObraLix.Models.Pos.PayMode;
using ObraLix.Models.Pos.Sales;
using ObraLix.Models.TheChief;
using ObraLix.Screens.Navigation;
using ObraLix.Screens.Pos;
using ObraLix.Services.GkStatus;
using ObraLix.Services.Message;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Helpers;
using ObraLix.ViewModels.Pos.Sales.Basket;
using ObraLix.ViewModels.Pos.Sales.Basket.Helpers;
using ObraLix.ViewModels.Pos.Sales.OrderCreator;
using LibCsServices.ScreenNavigation;

namespace ObraLix.ViewModels.Pos.Sales.RetailSales
{
	public partial class RetailSalesViewModel: GkViewModelBase, IBasketViewModel
	{
		/// <summary>
		/// Unlike most properties here, this one has a public setter, so outside code can swap the
		/// whole value object, not just change its content.
		/// </summary>
		public IValue<Boolean> IsCashPaymentUserInput
		{
			get { return GetValue<IValue<Boolean>>(IsCashPaymentUserInputProperty); }
			set { SetValue(IsCashPaymentUserInputProperty, value); }
		}

		public ObraLix.Screens.Pos.IRetailSalesScreen Screen
		{
			// Backed by BasketScreenProperty. The constructor sets both this property and m_Screen
			// to the same screen object, and the basket-creation code reads m_Screen.
			get { return GetValue<ObraLix.Screens.Pos.IRetailSalesScreen>(BasketScreenProperty); }
			private set { SetValue(BasketScreenProperty, value); }
		}

		public ObservableCollection<IFuelPump> Pumps
		{
			// Has no slot of its own and reads the pump manager's Items on every get, so it
			// reflects whatever collection the manager currently exposes.
			get { return m_FuelPumpsManager.Items; }
		}

		public ObservableCollection<IPaymentIncomeContext> PaymentIncomes
		{
			get { return GetValue<ObservableCollection<IPaymentIncomeContext>>(PaymentIncomesProperty); }
			private set { SetValue(PaymentIncomesProperty, value); }
		}

		public ObservableCollection<IPaymentIncomeContext> BonusIncomes
		{
			get { return GetValue<ObservableCollection<IPaymentIncomeContext>>(BonusIncomesProperty); }
			private set { SetValue(BonusIncomesProperty, value); }
		}

	    public IValue<Boolean> IsDefaultOrderModeBySum
	    {
            get { return GetValue<IValue<Boolean>>(IsDefaultOrderModeBySumProperty); }
		    private set { SetValue(IsDefaultOrderModeBySumProperty, value); }
	    }

	    public IValue<Boolean?> IsBankCardTerminalBindAlarm
	    {
	        // Forwards to the alarm helper that the constructor creates and registers for
	        // disposal; the helper, not this class, owns the value.
	        get { return m_BankCardTerminalAlarmHelper.IsBankCardTerminalBindAlarm; }
	    }

	    /**
		 * Состояние возможности добавить позицию топлива в корзину.
		 */
		public IValue<Result> CanAddFuelPurchase
		{
			get { return GetValue<IValue<Result>>(CanAddFuelPurchaseProperty); }
			private set { SetValue(CanAddFuelPurchaseProperty, value); }
		}

		/**
		 * Состояние возможности добавить позицию товара в корзину.
		 */
		public IValue<Result> CanAddGoodsPurchase
		{
			get { return GetValue<IValue<Result>>(CanAddGoodsPurchaseProperty); }
			private set { SetValue(CanAddGoodsPurchaseProperty, value); }
		}

		public IValue<Result> CanCalculatePurchases
		{
			get { return GetValue<IValue<Result>>(CanCalculatePurchasesProperty); }
			private set { SetValue(CanCalculatePurchasesProperty, value); }
		}

		public IValue<Result> CanCorrectPurchases
		{
			get { return GetValue<IValue<Result>>(CanCorrectPurchasesProperty); }
			private set { SetValue(CanCorrectPurchasesProperty, value); }
		}

		public IValue<Result> CanChangeBasketMoneyIncome
		{
			get { return GetValue<IValue<Result>>(CanChangeBasketMoneyIncomeProperty); }
			private set { SetValue(CanChangeBasketMoneyIncomeProperty, value); }
		}

		public IValue<Result> CanChangePayMode
		{
			get { return GetValue<IValue<Result>>(CanChangePayModeProperty); }
			private set { SetValue(CanChangePayModeProperty, value); }
		}

		public IValue<Result> CanPrintNonRequired
		{
			get { return GetValue<IValue<Result>>(CanPrintNonRequiredProperty); }
			private set { SetValue(CanPrintNonRequiredProperty, value); }
		}

	    public IValue<Result> CanPrintReceipt
		{
			get { return GetValue<IValue<Result>>(CanPrintReceiptProperty); }
			private set { SetValue(CanPrintReceiptProperty, value); }
		}

		public IValue<Result> CanPrintSaleCheque
		{
			get { return GetValue<IValue<Result>>(CanPrintSaleChequeProperty); }
			private set { SetValue(CanPrintSaleChequeProperty, value); }
		}

		public IValue<Result> CanPrintStornoCheque
		{
			get { return GetValue<IValue<Result>>(CanPrintStornoChequeProperty); }
			private set { SetValue(CanPrintStornoChequeProperty, value); }
		}

		public IValue<Result> CanPromoteLegacyBasket
		{
			get { return GetValue<IValue<Result>>(CanPromoteLegacyBasketProperty); }
			private set { SetValue(CanPromoteLegacyBasketProperty, value); }
		}

		public ISum DisplayChangeSumMoney
		{
			get { return GetValue<ISum>(DisplayChangeSumMoneyProperty); }
			private set { SetValue(DisplayChangeSumMoneyProperty, value); }
		}

		public ISum DisplayTotalBaseSumMoney
		{
			get { return GetValue<ISum>(DisplayTotalBaseSumMoneyProperty); }
			private set { SetValue(DisplayTotalBaseSumMoneyProperty, value); }
		}

		public ISum DisplayTotalRealSumMoney
		{
			get { return GetValue<ISum>(DisplayTotalRealSumMoneyProperty); }
			private set { SetValue(DisplayTotalRealSumMoneyProperty, value); }
		}

		public ISum DisplayTotalDiscountSumMoney
		{
			get { return GetValue<ISum>(DisplayTotalDiscountSumMoneyProperty); }
			private set { SetValue(DisplayTotalDiscountSumMoneyProperty, value); }
		}

		public IValue<DisplayHoldState> HoldState
		{
			get { return GetValue<IValue<DisplayHoldState>>(HoldStateProperty); }
			private set { SetValue(HoldStateProperty, value); }
		}

		public IValue<Boolean> IsActive
		{
			get { return GetValue<IValue<Boolean>>(IsActiveProperty); }
			private set { SetValue(IsActiveProperty, value); }
		}

		public IValue<Boolean> IsChequePrinting
		{
			get { return GetValue<IValue<Boolean>>(IsChequePrintingProperty); }
			private set { SetValue(IsChequePrintingProperty, value); }
		}

		public IValue<Result> MoneyIncomeFault
		{
			get { return GetValue<IValue<Result>>(MoneyIncomeFaultProperty); }
			private set { SetValue(MoneyIncomeFaultProperty, value); }
		}

		/// <summary>
		/// A plain Boolean with a public setter, stored next to the MoneyIncomeFault result value.
		/// The shown code does not derive one from the other.
		/// </summary>
		public Boolean IsMoneyIncomeFault
		{
			get { return GetValue<Boolean>(IsMoneyIncomeFaultProperty); }
			set { SetValue(IsMoneyIncomeFaultProperty, value); }
		}

		public IValue<Boolean> IsSaleChequePrinting
		{
			get { return GetValue<IValue<Boolean>>(IsSaleChequePrintingProperty); }
			private set { SetValue(IsSaleChequePrintingProperty, value); }
		}

		public IValue<Boolean> IsSaleChequeDone
		{
			get { return GetValue<IValue<Boolean>>(IsSaleChequeDoneProperty); }
			private set { SetValue(IsSaleChequeDoneProperty, value); }
		}

		/// <summary>
		/// Both storno flags, this one and IsStornoChequeDone, have public setters, while the
		/// matching sale-cheque flags are private to this class.
		/// </summary>
		public IValue<Boolean> IsStornoChequePrinting
		{
			get { return GetValue<IValue<Boolean>>(IsStornoChequePrintingProperty); }
			set { SetValue(IsStornoChequePrintingProperty, value); }
		}

		public IValue<Boolean> IsStornoChequeDone
		{
			get { return GetValue<IValue<Boolean>>(IsStornoChequeDoneProperty); }
			set { SetValue(IsStornoChequeDoneProperty, value); }
		}

		public IValue<Boolean> WithCheque
		{
			get { return GetValue<IValue<Boolean>>(WithChequeProperty); }
			private set { SetValue(WithChequeProperty, value); }
		}

		public IValue<Boolean> IsCalculatePurchasesNeeded
		{
			get { return GetValue<IValue<Boolean>>(IsCalculatePurchasesNeededProperty); }
			private set { SetValue(IsCalculatePurchasesNeededProperty, value); }
		}

		public IValue<Boolean> IsPrintChequeButtonVisible
		{
			get { return GetValue<IValue<Boolean>>(IsPrintChequeButtonVisibleProperty); }
			private set { SetValue(IsPrintChequeButtonVisibleProperty, value); }
		}

		public IValue<Boolean> IsPrintStornoChequeButtonVisible
		{
			get { return GetValue<IValue<Boolean>>(IsPrintStornoChequeButtonVisibleProperty); }
			private set { SetValue(IsPrintStornoChequeButtonVisibleProperty, value); }
		}

		public IValue<Boolean> IsCloseBasketButtonVisible
		{
			get { return GetValue<IValue<Boolean>>(IsCloseBasketButtonVisibleProperty); }
			private set { SetValue(IsCloseBasketButtonVisibleProperty, value); }
		}

		public IValue<Boolean> IsCalculateBasketButtonVisible
		{
			get { return GetValue<IValue<Boolean>>(IsCalculateBasketButtonVisibleProperty); }
			private set { SetValue(IsCalculateBasketButtonVisibleProperty, value); }
		}

		public IValue<Boolean> IsCorrectBasketButtonVisible
		{
			get { return GetValue<IValue<Boolean>>(IsCorrectBasketButtonVisibleProperty); }
			private set { SetValue(IsCorrectBasketButtonVisibleProperty, value); }
		}

		public IValue<Boolean> IsResetPaymentsButtonVisible
		{
			get { return GetValue<IValue<Boolean>>(IsResetPaymentsButtonVisibleProperty); }
			private set { SetValue(IsResetPaymentsButtonVisibleProperty, value); }
		}

		public ISumEditor DisplayIncomeSumMoney
		{
			get { return GetValue<ISumEditor>(DisplayIncomeSumMoneyProperty); }
			private set { SetValue(DisplayIncomeSumMoneyProperty, value); }
		}

		public IValue<Boolean> IsFuelOverlimit
		{
			get { return GetValue<IValue<Boolean>>(IsFuelOverlimitProperty); }
			private set { SetValue(IsFuelOverlimitProperty, value); }
		}

		/// <summary>
		/// Backed by a plain field instead of the property store. It raises PropertyChanged by name
		/// on every assignment, even when the new value equals the old one.
		/// </summary>
		public Boolean FocusPurchase   
		{
			get { return m_FocusPurchase; }
			set { 
				m_FocusPurchase = value; RaisePropertyChanged("FocusPurchase"); 
			}
		}

		/// <summary>
		/// The focus flags below follow the same pattern: a plain field plus a named
		/// PropertyChanged on every set. Their setters are protected, so only this class and
		/// derived classes can move focus.
		/// </summary>
		Boolean m_IsAddGoodsButtonFocused;
		public Boolean IsAddGoodsButtonFocused
		{
			get { return m_IsAddGoodsButtonFocused; }
			protected set { 
				m_IsAddGoodsButtonFocused = value; RaisePropertyChanged("IsAddGoodsButtonFocused"); }
		}

		Boolean m_IsAddFuelButtonFocused;
		public Boolean IsAddFuelButtonFocused
		{
			get { return m_IsAddFuelButtonFocused; }
			protected set { 
				m_IsAddFuelButtonFocused = value; RaisePropertyChanged("IsAddFuelButtonFocused"); }
		}

		Boolean m_IsSalesButtonFocused;
		public Boolean IsSalesButtonFocused
		{
			get { return m_IsSalesButtonFocused; }
			protected set { 
				m_IsSalesButtonFocused = value; RaisePropertyChanged("IsSalesButtonFocused"); 
			}
		}

		public Boolean IsAdditionalPaymentControlOpen
		{
			get { return GetValue<Boolean>(IsAdditionalPaymentControlOpenProperty); }
			set { SetValue(IsAdditionalPaymentControlOpenProperty, value); }
		}

		public Boolean IsFuelSelectorOpen
		{
			get { return GetValue<Boolean>(IsFuelSelectorOpenProperty); }
			set { SetValue(IsFuelSelectorOpenProperty, value); }
		}

		public Boolean IsMiscControlOpen
		{
			get { return GetValue<Boolean>(IsMiscControlOpenProperty); }
			set { SetValue(IsMiscControlOpenProperty, value); }
		}

		public Boolean IsPayModesOpen
		{
			get { return GetValue<Boolean>(IsPayModesOpenProperty); }
			set { SetValue(IsPayModesOpenProperty, value); }
		}

		/// <summary>
		/// Блокировка нажатия кнопки переключения информационной панели с добавленными оплатами
		/// </summary>
		public Boolean IsToggleAdditionalPaymentsControlOpen
		{
			get { return GetValue<Boolean>(IsToggleAdditionalPaymentsControlOpenProperty); }
			set { SetValue(IsToggleAdditionalPaymentsControlOpenProperty, value); }
		}

		/// <summary>
		/// Запущены ли уведомления в текущем окне корзины
		/// </summary>
	    public IValue<Boolean?> BasketNotificationShown
		{
			// Forwards to the notifications handler created in the constructor. That handler is
			// suspended in DeInitializeOnInvisible and disposed through the disposable registry.
			get { return m_BasketNotificationsHandler.IsNotificationShown; }
		}
		
		/// <summary>
		/// These dispatcher-backed values are readonly and created together with the instance.
		/// Outside code sees them only as read-only IValue, so only this class can edit them.
		/// </summary>
		readonly DispatcherEditableValue<Boolean> m_IsTotalBaseSumMoneyVisible = new DispatcherEditableValue<Boolean>();
		/// <summary>
		/// Сумма в чеке (базовая)
		/// </summary>
	    public IValue<Boolean> IsTotalBaseSumMoneyVisible { get { return m_IsTotalBaseSumMoneyVisible; } }
		
		readonly DispatcherEditableValue<Boolean> m_IsTakeBasketVisible = new DispatcherEditableValue<Boolean>();
		/// <summary>
		/// Кнопка "Взять" корзину
		/// </summary>
		public IValue<Boolean> IsTakeBasketVisible { get { return m_IsTakeBasketVisible; } }
		
		readonly DispatcherEditableValue<Boolean> m_IsSaleChequeDoneVisible = new DispatcherEditableValue<Boolean>();
		/// <summary>
		/// Кнопка "Продажа" 
		/// </summary>
		public IValue<Boolean> IsSaleChequeDoneVisible { get { return m_IsSaleChequeDoneVisible; } }

		public IValue<Boolean> DropCents
		{
			get { return GetValue<IValue<Boolean>>(DropCentsProperty); }
			private set { SetValue(DropCentsProperty, value); }
		}

		public ISum RealSumMoneyDroppedCents
		{
			get { return GetValue<ISum>(RealSumMoneyDroppedCentsProperty); }
			private set { SetValue(RealSumMoneyDroppedCentsProperty, value); }
		}

		/// <summary>
		/// Creates a helper that tracks the given basket and exposes the storno, correction and
		/// reset button visibility values.
		/// </summary>
		void BeginWatchForStornoChequeButton(IBasket BasketToUse)
		{
			// With no basket, it only logs a warning, and the three visibility properties keep
			// their previous value objects.
			if (BasketToUse == null) 
			{ Logs.Warning(m_Log, "BeginWatchForStornoChequeButton() - Корзина должна быть задана"); return; }
			// The helper gets a child log and is registered for disposal, so it is cleaned up with
			// the view model even if StopWatchForStornoChequeButton is never called.
			RegisterDisposable(m_StornoChequeButtonHelper = new StornoChequeButtonHelper(BasketToUse, m_Log.DuplicateAdd("StornoChequeButtonEvents")));
			// Assigns the helper's value objects themselves, not their current values, so bindings
			// follow the helper's later changes.
			IsPrintStornoChequeButtonVisible = m_StornoChequeButtonHelper.IsPrintStornoChequeButtonVisible;
			IsCorrectBasketButtonVisible = m_StornoChequeButtonHelper.IsCorrectBasketButtonVisible;
			IsResetPaymentsButtonVisible = m_StornoChequeButtonHelper.IsResetPaymentsButtonVisible;
		}

		void StopWatchForStornoChequeButton()
		{
			// Does nothing if watching was never started.
			if(m_StornoChequeButtonHelper == null) return;
			// Disposes the helper through the same registry it was added to in
			// BeginWatchForStornoChequeButton.
			DestroyDisposable(m_StornoChequeButtonHelper);
		}
		
        public RetailSalesViewModel(ObraLix.Screens.Pos.IRetailSalesScreen BasketScreen, ISalesBasketManager SalesBasketManager, IFiscalRegManager FiscalRegManager, IFuelPumpsManager FuelPumpsManager,
			IFuelKindsManager FuelKindsManager, IPayModeManager PayModeManager, IPumpOrderManager PumpOrderManager, ISalesDepartmentsManager SalesDepartmentsManager,
			ISystemInfo SystemInfo, IGasKitUiSettings GasKitUiSettings, IGasKitNavigation GasKitNavigation, IGasKitStatusService GasKitStatusService, IDispatcherService DispatcherService,
			IUIEnumLocalizator UiEnumLocalizator, IShowMessageBox ShowMessageBox, IMessageService MessageService, IBackgroundMeasurableEditorWithStatusFactory MeasurableEditorWithStatusFactory,
			IExecutorWithStatusFactory ExecutorWithStatusFactory, IAsyncExecutorFactory AsyncExecutorFactory, IGkCommandFactory GkCommandFactory,
	        IBasketNotificationsHandlerFactory BasketNotificationsHandlerFactory, ILog Log)
        {
        	// Argument.IsNotNull throws for a null dependency before any field is stored or any
        	// handler is attached to the screen.
        	Argument.IsNotNull("SystemInfo", SystemInfo);
        	Argument.IsNotNull("DispatcherService", DispatcherService);
        	Argument.IsNotNull("GasKitStatusService", GasKitStatusService);
        	Argument.IsNotNull("FuelPumpsManager", FuelPumpsManager);
        	Argument.IsNotNull("FiscalRegManager", FiscalRegManager);
        	Argument.IsNotNull("UiEnumLocalizator", UiEnumLocalizator);
			Argument.IsNotNull("ShowMessageBox", ShowMessageBox);
			Argument.IsNotNull("GasKitNavigation", GasKitNavigation);
        	Argument.IsNotNull("BasketScreen", BasketScreen);
			Argument.IsNotNull("AsyncExecutorFactory", AsyncExecutorFactory);
			Argument.IsNotNull("MeasurableEditorWithStatusFactory", MeasurableEditorWithStatusFactory);
			Argument.IsNotNull("ExecutorWithStatusFactory", ExecutorWithStatusFactory);
			Argument.IsNotNull("GkCommandFactory", GkCommandFactory);
			Argument.IsNotNull("SalesBasketManager", SalesBasketManager);
			Argument.IsNotNull("FuelKindsManager", FuelKindsManager);
			Argument.IsNotNull("MessageService", MessageService);
			Argument.IsNotNull("PumpOrderManager", PumpOrderManager);
			Argument.IsNotNull("PayModeManager", PayModeManager);
			Argument.IsNotNull("SalesDepartmentsManager", SalesDepartmentsManager);
			Argument.IsNotNull("Log", Log);

			m_UiEnumLocalizator = UiEnumLocalizator;
			m_ShowMessageBox = ShowMessageBox;
			m_MeasurableEditorWithStatusFactory = MeasurableEditorWithStatusFactory;
			m_FiscalRegManager = FiscalRegManager;
			m_FuelPumpsManager = FuelPumpsManager;
        	m_GasKitStatusService = GasKitStatusService;
        	m_DispatcherService = DispatcherService;
			m_ExecutorWithStatusFactory = ExecutorWithStatusFactory;
			m_GkCommandFactory = GkCommandFactory;
			m_PumpOrderManager = PumpOrderManager;
			m_PayModeManager = PayModeManager;
			m_GasKitUiSettings = GasKitUiSettings;

			// The wrapped log from CreateLog is the parent of every child log made below, for the
			// order creators and the storno helper.
			m_Log = CreateLog(Log);

			Screen = BasketScreen;
			// Removed again in OnClosed. Without that, the screen would keep a reference to this
			// view model.
			Screen.ScreenOpened += BasketScreenOnScreenOpened;
			m_SalesBasketManager = SalesBasketManager;
			m_GasKitNavigation = GasKitNavigation;
			// These settings values are read once at construction.
			ShowTanksPanel = GasKitUiSettings.ShowTanksPanelBasket;
			PumpIconsPlacement = GasKitUiSettings.PumpIconsPlacement;
            // The notifications handler is registered for disposal together with the other
            // helpers.
            RegisterDisposable(m_BasketNotificationsHandler = BasketNotificationsHandlerFactory.Create(m_Log));
			IncomeContextManager = new PaymentIncomeContextManager(this);
        	// Commands are set up before the pump mapper because the mapper's factory reads
        	// m_OrderCreatorCommands each time it builds a creator.
        	InitCommands(GkCommandFactory, AsyncExecutorFactory);

			var fuelPumps = FuelPumpsManager.Items;
			// Maps each pump to a FuelOrderCreator with its own child log named from the pump
			// number, so pump 3 logs under "OrderCreator3". An EmptyOrderCreator is passed as an
			// extra item next to the mapped ones.
			var mapper = new ObservableCollectionMapper<IOrderCreator, IFuelPump>(fuelPumps, Pump =>
				new FuelOrderCreator(Pump, m_OrderCreatorCommands.CreateBasketWithFuelPurchase, SalesBasketManager, GasKitNavigation,
					m_PumpOrderManager, GkCommandFactory, m_Log.DuplicateAdd(string.Format("OrderCreator{0}", Pump.Num.Value))), new IOrderCreator[] {new EmptyOrderCreator()}, false);

			// The mapper is registered for disposal, which ties the lifetime of the
			// pump-to-creator mapping to the view model.
			RegisterDisposable(m_OrderCreators = mapper);
			RegisterDisposable(m_BankCardTerminalAlarmHelper = new BankCardTerminalAlarmHelper());

            m_Screen = BasketScreen;

			// The executor wraps CreateBasketProc. In the code shown it is started only from
			// StartCreatingBasket.
			m_CreateBasketExecutor = AsyncExecutorFactory.Create(new Func<Result>(CreateBasketProc), "CreateBasket");
        }

		/// <summary>
		/// Runs on the async executor. It asks the manager for a new basket, and on success queues
		/// its attachment to the UI on the dispatcher.
		/// </summary>
		Result CreateBasketProc()
		{
			Id<CBasket> newBasketId;
			var result = m_SalesBasketManager.CreateNewBasket(out newBasketId);
			// A failed result is returned unchanged, and no dispatcher work is queued.
			if (!(Boolean)result)
				return result;
			// BeginInvoke queues the work and returns, so this method returns success before the
			// basket is attached. OnBasketCreated can run before SetBasket does.
			m_DispatcherService.BeginInvoke(() =>
			{
				// The basket is looked up again by id on the dispatcher thread. If it is no longer
				// found, nothing is attached or logged, although the executor has already reported
				// success.
				var newBasket = m_SalesBasketManager.FindItem(newBasketId);
				if (newBasket == null)
					return;
				if (Logs.IsTrace(m_Log))
					PrefixExt.Trace(m_Log, GetPrefix(), "Создана новая корзина с Id: {0}", newBasket.Id);
				// The view model takes the basket first and the screen second. Both end up holding
				// the same new basket.
				SetBasket(newBasket);
				m_Screen.SetBasket(newBasket);
			});

			return result;
		}

		/// <summary>
		/// Starts asynchronous creation when needed, but still returns the screen's current basket.
		/// For example, if the screen holds NullBasket.Instance, creation starts and NullBasket is
		/// returned; the real basket arrives later through CreateBasketProc's dispatcher callback.
		/// </summary>
		protected IBasket GetBasketToSet()
		{
			if (IsNeedToCreateNewBasket())
				StartCreatingBasket();
			return m_Screen.Basket;
		}

		Boolean IsNeedToCreateNewBasket()
		{
			// Compares by reference against the singleton empty basket. The || stops early for it,
			// so IsActive is read only on real baskets.
			return ReferenceEquals(m_Screen.Basket, NullBasket.Instance) || !m_Screen.Basket.IsActive.Value;
		}

		/// <summary>
		/// This handler must be removed through OnUnsubscribeFromBasketEvents with the same basket,
		/// or the old basket keeps calling this view model.
		/// </summary>
		protected void OnSubscribeToBasketEvents(IBasket BasketToUse)
		{
			BasketToUse.IsActive.ValueChanged += BasketIsActiveChanged;
		}

		protected void OnUnsubscribeFromBasketEvents(IBasket Basket)
		{
			Basket.IsActive.ValueChanged -= BasketIsActiveChanged;
		}

		void BasketIsActiveChanged(Object Sender, EventArgs EventArgs)
		{
			// Events from any sender that is not an IValue<Boolean> are ignored.
			var value = Sender as IValue<Boolean>;
			if (value == null)
				return;
			// Only a change to false starts creation. A basket becoming active again triggers
			// nothing.
			if (value.Value == false)
				StartCreatingBasket();
		}

		void StartCreatingBasket()
		{
			// This guard collapses repeated triggers, such as several inactive events or calls to
			// GetBasketToSet, into a single executor run until OnBasketCreated resets it.
			if (!m_IsCreatingBasket)
			{
				if (Logs.IsTrace(m_Log))
					PrefixExt.Trace(m_Log, GetPrefix(), "Создание новой корзины");
				// The flag is set before Run, so a call that comes back in while Run starts
				// already sees creation in progress.
				m_IsCreatingBasket = true;
				m_CreateBasketExecutor.Run(OnBasketCreated, true);
			}
		}

		void OnBasketCreated(Object Sender, TaskExecutedEventArgs<Object, Result> Args)
		{
			// Reset whatever the result was, so a failed creation can be retried on the next
			// trigger.
			m_IsCreatingBasket = false;
		}

		public IValue<Boolean> ShowTanksPanel { get; private set; }
		
		public IValue<TUIPumpIconsPlacement> PumpIconsPlacement { get; private set; }

		protected override Task Initialize()
		{
			if (Logs.IsTrace(m_Log))
				PrefixExt.Trace(m_Log, GetPrefix(), "Initialize()");
			// The basket is attached before base initialization runs.
			SetBasket();
			return base.Initialize();
		}
		
		public override void DeInitializeOnInvisible()
		{
			// Removes the basket handlers and suspends notifications while the screen is hidden,
			// before the base class does its own teardown.
			UnsubscribeFromBasketEvents(Basket);
			m_BasketNotificationsHandler.SuspendNotifications();
			base.DeInitializeOnInvisible();
		}
		
		protected override void OnClosed(Boolean? Result)
		{
			// On close, the cheque handlers and the ScreenOpened handler added in the constructor
			// are removed as well as the basket handlers, so neither the basket nor the screen
			// keeps calling this view model.
			UnsubscribeFromBasketEvents(Basket);
			UnsubscribeFromBasketChequesEvents();
			Screen.ScreenOpened -= BasketScreenOnScreenOpened;
			base.OnClosed(Result);
		}
	}
}
