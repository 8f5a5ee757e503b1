/*
 * Defines the bindable state of the retail sales screen's view model: basket, purchases, payments,
 * bonuses, totals, cheque printing flags and the "Can…" permission values that gate each
 * operation. The static constructor registers a Catel PropertyData for every bound property, and
 * most of those properties hold IValue<T> or ISum objects rather than plain values. Services,
 * helpers, event listeners and subscription handles are kept as fields here for the rest of the
 * partial class. The cheque button helper is attached to one basket at a time:
 * BeginWatchForChequeButton creates it and publishes its visibility values, and
 * StopWatchForChequeButton hands it to DestroyDisposable.
 */
using System;
using System.Collections.ObjectModel;
using Catel.Data;
using CoreCs.Collections;
using CoreCs.Collections.impl;
using CoreCs.Events.impl;
using CoreCs.Services;
using CoreCs.Tasks.Executor;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Units.common.v2.Editor.concrete;
using CoreCs.Values;
using CoreCs.Values.common.Value;
using CoreCli;
using CoreCli.Log;
using VelveTo.SalesManager;
using ObraLix.Localization;
using ObraLix.Models.Pos.FiscalReg;
using ObraLix.Models.Pos.Fuel;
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
using ObraLix.ViewModels.Pos.Sales.Basket.AdditionalCommands;
using ObraLix.ViewModels.Pos.Sales.Basket.Helpers;
using ObraLix.ViewModels.Pos.Sales.OrderCreator;

namespace ObraLix.ViewModels.Pos.Sales.RetailSales
{
    public partial class RetailSalesViewModel : GkViewModelBase, IBasketViewModel
    {
        #region Attributes

        /// <summary>
        /// Created per basket in BeginWatchForChequeButton and reached again by
        /// StopWatchForChequeButton, so it is not readonly.
        /// </summary>
        private ChequeButtonHelper m_ChequeButtonHelper;
        private OrderCreatorCommands m_OrderCreatorCommands;

        #region Bound Values

        /// <summary>
        /// Subscription handles kept only as IDisposable, so they can be released without knowing
        /// what produced them; they are not readonly and can be replaced.
        /// </summary>
        private IDisposable m_Payments;
        private IDisposable m_PaymentsMapper;
        private IDisposable m_Bonuses;
        private IDisposable m_BonusesMapper;

        /// <summary>
        /// Services are readonly and assigned once at construction; the protected ones are also
        /// reachable from derived view models.
        /// </summary>
        protected readonly ISalesBasketManager m_SalesBasketManager;
        protected readonly IGasKitNavigation m_GasKitNavigation;
        protected readonly IUIEnumLocalizator m_UiEnumLocalizator;
        protected readonly IShowMessageBox m_ShowMessageBox;
        protected readonly IFiscalRegManager m_FiscalRegManager;
        protected readonly IFuelPumpsManager m_FuelPumpsManager;
        protected readonly IGasKitStatusService m_GasKitStatusService;
        protected readonly IDispatcherService m_DispatcherService;
        private readonly IPumpOrderManager m_PumpOrderManager;
        protected readonly ILog m_Log;
        /// <summary>
        /// Factory for measurable editors that report a status, kept for use elsewhere in the
        /// class.
        /// </summary>
        private readonly IBackgroundMeasurableEditorWithStatusFactory m_MeasurableEditorWithStatusFactory;


        #endregion

        /// <summary>
        /// Mapped collection over IOrderCreator and IFuelPump; the field is readonly, so the mapper
        /// instance stays fixed once the constructor sets it.
        /// </summary>
        private readonly ObservableCollectionMapper<IOrderCreator, IFuelPump> m_OrderCreators;

        #region Property Backed Fields

        /// <summary>
        /// Each static PropertyData is the key Catel uses to store, read and raise change
        /// notification for one bound property; each is assigned in the static constructor below.
        /// </summary>
        public static readonly PropertyData IsDefaultOrderModeBySumProperty;
        public static readonly PropertyData IsStornoChequePrintingProperty;
        public static readonly PropertyData IsStornoChequeDoneProperty;
        public static readonly PropertyData IsCalculateBasketButtonVisibleProperty;
        public static readonly PropertyData IsCorrectBasketButtonVisibleProperty;
        public static readonly PropertyData IsResetPaymentsButtonVisibleProperty;
        public static readonly PropertyData IsCloseBasketButtonVisibleProperty;
        public static readonly PropertyData IsPrintChequeButtonVisibleProperty;
        public static readonly PropertyData IsPrintStornoChequeButtonVisibleProperty;
        public static readonly PropertyData CanPromoteLegacyBasketProperty;
        public static readonly PropertyData IsCalculatePurchasesNeededProperty;
        public static readonly PropertyData WithChequeProperty;
        public static readonly PropertyData DisplayIncomeSumMoneyProperty;
        public static readonly PropertyData BasketProperty;
        public static readonly PropertyData BasketScreenProperty;
        public static readonly PropertyData IsAdditionalPaymentControlOpenProperty;
        public static readonly PropertyData IsFuelSelectorOpenProperty;
        public static readonly PropertyData IsMiscControlOpenProperty;
        public static readonly PropertyData IsPayModesOpenProperty;
        public static readonly PropertyData IsToggleAdditionalPaymentsControlOpenProperty;
        public static readonly PropertyData SelectedPurchaseProperty;
        public static readonly PropertyData PurchasesProperty;
        public static readonly PropertyData PaymentIncomesProperty;

        /// <summary>
        /// Each "Can…" property holds an IValue&lt;Result&gt;, so a check carries a Result instead
        /// of a bare true or false.
        /// </summary>
        public static readonly PropertyData CanAddFuelPurchaseProperty;
        public static readonly PropertyData CanAddGoodsPurchaseProperty;
        public static readonly PropertyData CanCalculatePurchasesProperty;
        public static readonly PropertyData CanCorrectPurchasesProperty;
        public static readonly PropertyData CanChangeBasketMoneyIncomeProperty;
        public static readonly PropertyData CanChangePayModeProperty;
        public static readonly PropertyData CanPrintNonRequiredProperty;
        public static readonly PropertyData CanPrintReceiptProperty;
        public static readonly PropertyData CanPrintSaleChequeProperty;
        public static readonly PropertyData CanPrintStornoChequeProperty;
        public static readonly PropertyData DisplayChangeSumMoneyProperty;
        public static readonly PropertyData DisplayTotalBaseSumMoneyProperty;
        public static readonly PropertyData DisplayTotalRealSumMoneyProperty;
        public static readonly PropertyData DisplayTotalDiscountSumMoneyProperty;
        public static readonly PropertyData HoldStateProperty;
        public static readonly PropertyData IsActiveProperty;
        public static readonly PropertyData IsChequePrintingProperty;
        public static readonly PropertyData MoneyIncomeFaultProperty;
        public static readonly PropertyData IsMoneyIncomeFaultProperty;
        public static readonly PropertyData IsSaleChequePrintingProperty;
        public static readonly PropertyData IsSaleChequeDoneProperty;
        public static readonly PropertyData BonusIncomesProperty;
        public static readonly PropertyData IsFuelOverlimitProperty;
        public static readonly PropertyData IsCashPaymentUserInputProperty;
        public static readonly PropertyData DropCentsProperty;
        public static readonly PropertyData RealSumMoneyDroppedCentsProperty;



        #endregion

        #region Constructors

        /// <summary>
        /// Runs once per type before first use. Registering every property here means instances
        /// share the PropertyData keys and no instance can read a property before it is registered.
        /// </summary>
        static RetailSalesViewModel()
        {
            // The lambda form takes the property name from the expression, so renaming the
            // property also renames its registration. For IValue<bool> the stored object is the
            // value holder, not the bool itself.
            IsDefaultOrderModeBySumProperty = RegisterProperty<RetailSalesViewModel, IValue<bool>>(model => model.IsDefaultOrderModeBySum);
            IsStornoChequePrintingProperty = RegisterProperty<RetailSalesViewModel, IValue<bool>>(model => model.IsStornoChequePrinting);
            IsStornoChequeDoneProperty = RegisterProperty<RetailSalesViewModel, IValue<bool>>(model => model.IsStornoChequeDone);
            IsCalculateBasketButtonVisibleProperty = RegisterProperty<RetailSalesViewModel, IValue<bool>>(model => model.IsCalculateBasketButtonVisible);
            IsCorrectBasketButtonVisibleProperty = RegisterProperty<RetailSalesViewModel, IValue<bool>>(model => model.IsCorrectBasketButtonVisible);
            IsResetPaymentsButtonVisibleProperty = RegisterProperty<RetailSalesViewModel, IValue<bool>>(model => model.IsResetPaymentsButtonVisible);
            IsCloseBasketButtonVisibleProperty = RegisterProperty<RetailSalesViewModel, IValue<bool>>(model => model.IsCloseBasketButtonVisible);
            IsPrintChequeButtonVisibleProperty = RegisterProperty<RetailSalesViewModel, IValue<bool>>(model => model.IsPrintChequeButtonVisible);
            IsPrintStornoChequeButtonVisibleProperty = RegisterProperty<RetailSalesViewModel, IValue<bool>>(model => model.IsPrintStornoChequeButtonVisible);
            CanPromoteLegacyBasketProperty = RegisterProperty<RetailSalesViewModel, IValue<Result>>(model => model.CanPromoteLegacyBasket);
            IsCalculatePurchasesNeededProperty = RegisterProperty<RetailSalesViewModel, IValue<bool>>(model => model.IsCalculatePurchasesNeeded);
            WithChequeProperty = RegisterProperty<RetailSalesViewModel, IValue<bool>>(model => model.WithCheque);
            // DisplayIncomeSumMoney is registered as an ISumEditor, an editable sum, while the
            // other Display… sums below are registered as ISum.
            DisplayIncomeSumMoneyProperty = RegisterProperty<RetailSalesViewModel, ISumEditor>(model => model.DisplayIncomeSumMoney);

            // The string form registers by name and runtime type; the name must match the property
            // exactly, because a rename won't update it.
            BasketProperty = RegisterProperty("Basket", typeof(IBasket));
            BasketScreenProperty = RegisterProperty("BasketScreen", typeof(IRetailSalesScreen));
            // Only this property is given a default factory; it returns false, so the additional
            // payment control starts closed.
            IsAdditionalPaymentControlOpenProperty = RegisterProperty<RetailSalesViewModel, bool>(model => model.IsAdditionalPaymentControlOpen, () => false);
            IsFuelSelectorOpenProperty = RegisterProperty<RetailSalesViewModel, bool>(model => model.IsFuelSelectorOpen);
            IsMiscControlOpenProperty = RegisterProperty<RetailSalesViewModel, bool>(model => model.IsMiscControlOpen);
            IsPayModesOpenProperty = RegisterProperty<RetailSalesViewModel, bool>(model => model.IsPayModesOpen);
            IsToggleAdditionalPaymentsControlOpenProperty = RegisterProperty<RetailSalesViewModel, bool>(model => model.IsToggleAdditionalPaymentsControlOpen);
            // The change callback casts the sender back to this view model and calls
            // OnSelectedPurchaseChanged. A new selection therefore reaches the instance method
            // without a separate event subscription.
            SelectedPurchaseProperty = RegisterProperty("SelectedPurchase", typeof(IPurchase), null, (sender, args) => ((RetailSalesViewModel)sender).OnSelectedPurchaseChanged(args));
            // Registered with a null default and no change callback, so Purchases is null until
            // something assigns a collection.
            PurchasesProperty = RegisterProperty<ObservableCollection<IPurchase>>("Purchases", typeof(ObservableCollection<IPurchase>), default(ObservableCollection<IPurchase>), null, false);
            // PaymentIncomes and, below, BonusIncomes are registered with the same element type,
            // IPaymentIncomeContext.
            PaymentIncomesProperty = RegisterProperty<RetailSalesViewModel, ObservableCollection<IPaymentIncomeContext>>(model => model.PaymentIncomes);
            CanAddFuelPurchaseProperty = RegisterProperty<RetailSalesViewModel, IValue<Result>>(model => model.CanAddFuelPurchase);
            CanAddGoodsPurchaseProperty = RegisterProperty<RetailSalesViewModel, IValue<Result>>(model => model.CanAddGoodsPurchase);
            CanCalculatePurchasesProperty = RegisterProperty<RetailSalesViewModel, IValue<Result>>(model => model.CanCalculatePurchases);
            CanCorrectPurchasesProperty = RegisterProperty<RetailSalesViewModel, IValue<Result>>(model => model.CanCorrectPurchases);
            CanChangeBasketMoneyIncomeProperty = RegisterProperty<RetailSalesViewModel, IValue<Result>>(model => model.CanChangeBasketMoneyIncome);
            CanChangePayModeProperty = RegisterProperty<RetailSalesViewModel, IValue<Result>>(model => model.CanChangePayMode);
            CanPrintNonRequiredProperty = RegisterProperty<RetailSalesViewModel, IValue<Result>>(model => model.CanPrintNonRequired);
            CanPrintReceiptProperty = RegisterProperty<RetailSalesViewModel, IValue<Result>>(model => model.CanPrintReceipt);
            CanPrintSaleChequeProperty = RegisterProperty<RetailSalesViewModel, IValue<Result>>(model => model.CanPrintSaleCheque);
            CanPrintStornoChequeProperty = RegisterProperty<RetailSalesViewModel, IValue<Result>>(model => model.CanPrintStornoCheque);
            DisplayChangeSumMoneyProperty = RegisterProperty<RetailSalesViewModel, ISum>(model => model.DisplayChangeSumMoney);
            DisplayTotalBaseSumMoneyProperty = RegisterProperty<RetailSalesViewModel, ISum>(model => model.DisplayTotalBaseSumMoney);
            DisplayTotalRealSumMoneyProperty = RegisterProperty<RetailSalesViewModel, ISum>(model => model.DisplayTotalRealSumMoney);
            DisplayTotalDiscountSumMoneyProperty = RegisterProperty<RetailSalesViewModel, ISum>(model => model.DisplayTotalDiscountSumMoney);
            // HoldState is wrapped in IValue like the flags, so the view binds to the holder of a
            // DisplayHoldState.
            HoldStateProperty = RegisterProperty<RetailSalesViewModel, IValue<DisplayHoldState>>(model => model.HoldState);
            IsActiveProperty = RegisterProperty<RetailSalesViewModel, IValue<bool>>(model => model.IsActive);
            IsChequePrintingProperty = RegisterProperty<RetailSalesViewModel, IValue<bool>>(model => model.IsChequePrinting);
            MoneyIncomeFaultProperty = RegisterProperty<RetailSalesViewModel, IValue<Result>>(model => model.MoneyIncomeFault);
            // IsMoneyIncomeFault is registered by name as a plain bool, unlike MoneyIncomeFault,
            // whose value is an IValue<Result>.
            IsMoneyIncomeFaultProperty = RegisterProperty("IsMoneyIncomeFault", typeof(bool));
            IsSaleChequePrintingProperty = RegisterProperty<RetailSalesViewModel, IValue<bool>>(model => model.IsSaleChequePrinting);
            IsSaleChequeDoneProperty = RegisterProperty<RetailSalesViewModel, IValue<bool>>(model => model.IsSaleChequeDone);
            BonusIncomesProperty = RegisterProperty<RetailSalesViewModel, ObservableCollection<IPaymentIncomeContext>>(model => model.BonusIncomes);
            IsFuelOverlimitProperty = RegisterProperty<RetailSalesViewModel, IValue<bool>>(model => model.IsFuelOverlimit);
            IsCashPaymentUserInputProperty = RegisterProperty<RetailSalesViewModel, IValue<bool>>(model => model.IsCashPaymentUserInput);
            // DropCents and RealSumMoneyDroppedCents are registered as a pair: a flag and the sum
            // that the field m_RealSumMoneyDroppingCentsHelper is named for.
            DropCentsProperty = RegisterProperty<RetailSalesViewModel, IValue<bool>>(model => model.DropCents);
            RealSumMoneyDroppedCentsProperty = RegisterProperty<RetailSalesViewModel, ISum>(model => model.RealSumMoneyDroppedCents);
        }

        #endregion

        #region Событийные слушатели

        /// <summary>
        /// Event listeners are not readonly and can be reassigned.
        /// </summary>
        private EventsListener m_TotalSumMoneyListener;
        private EventsListener m_TakeBasketVisibilityListener;
        private EventsListener m_SaleChequeStatusListener;
        private EventsListener m_DefaultPayModeTokenListener;

        #endregion

        #region Вспомогательные классы

        /// <summary>
        /// Protected and not readonly: derived classes can read it and it can be reassigned after
        /// construction.
        /// </summary>
        protected IBasketChequesProcessingHelper m_BasketChequesProcessingHelper;
        private readonly IExecutorWithStatusFactory m_ExecutorWithStatusFactory;
        protected readonly IBasketNotificationsHandler m_BasketNotificationsHandler;

        #endregion

        #region Поля для управления фокусом на экранах РМ КАССИРА

        /// <summary>
        /// Plain flag with no bound property or change notification, so changing it does not update
        /// the view by itself.
        /// </summary>
        private bool m_FocusPurchase;

        #endregion

        private readonly IGkCommandFactory m_GkCommandFactory;
        private readonly IPayModeManager m_PayModeManager;
        private AdditionalPaymentCommandsHelper m_AdditionalPaymentCommandsHelper;
        /// <summary>
        /// Readonly, unlike the other helpers in this group, so its instance stays fixed once the
        /// constructor sets it.
        /// </summary>
        private readonly BankCardTerminalAlarmHelper m_BankCardTerminalAlarmHelper;
        private DroppingCentsHelper m_RealSumMoneyDroppingCentsHelper;
        private StornoChequeButtonHelper m_StornoChequeButtonHelper;

        #endregion

        #region Working Thread Manager

        /// <summary>
        /// Executor whose work yields a Result, kept as a field so the class can run basket
        /// creation through it.
        /// </summary>
        private readonly IExecutor<Result> m_CreateBasketExecutor;

        #endregion

        #region Инициализация зависимостей для DI контейнера

        private readonly IRetailSalesScreen m_Screen;
        /// <summary>
        /// Plain bool next to the basket-creation executor, not registered as a property, so the
        /// view gets no notice when it changes.
        /// </summary>
        private bool m_IsCreatingBasket;
        private IGasKitUiSettings m_GasKitUiSettings;

        /// <summary>
        /// Gets the button states by building a ChequeButtonHelper on the given basket and copying
        /// its three visibility values into the bound properties. A new helper replaces the field's
        /// reference on each call.
        /// </summary>
        private void BeginWatchForChequeButton(IBasket BasketToUse)
        {
			// A null basket is logged as a warning and the method returns at once. Whatever helper
			// and visibility values existed before stay in place.
			if (BasketToUse == null)
			{
				Logs.Warning(m_Log, "BeginWatchForChequeButton() - Корзина должна быть задана");
				return;
			}
            // The helper is assigned to the field and passed to RegisterDisposable in one
            // expression. It gets its own log from m_Log.DuplicateAdd("ChequeButtonEvents").
            RegisterDisposable(m_ChequeButtonHelper = new ChequeButtonHelper(BasketToUse, m_Log.DuplicateAdd("ChequeButtonEvents")));
            // The helper's IValue<bool> objects themselves, not their current bools, are put into
            // the bound properties. The print cheque, close basket and calculate basket buttons
            // therefore bind to the values the helper exposes.
            IsPrintChequeButtonVisible = m_ChequeButtonHelper.IsPrintChequeButtonVisible;
            IsCloseBasketButtonVisible = m_ChequeButtonHelper.IsCloseBasketButtonVisible;
            IsCalculateBasketButtonVisible = m_ChequeButtonHelper.IsCalculateBasketButtonVisible;
        }
        /// <summary>
        /// Releases the helper made by BeginWatchForChequeButton.
        /// </summary>
        private void StopWatchForChequeButton()
        {
            // The null check covers calls made before any basket has been watched, when no helper
            // exists yet.
            if (m_ChequeButtonHelper == null) 
                return;
            

			// The same helper instance that was passed to RegisterDisposable goes to
			// DestroyDisposable. The visibility properties still reference its IValue objects
			// afterwards.
			DestroyDisposable(m_ChequeButtonHelper);
        }
        #endregion
    }
}
