/*
 * Declares the bindable state of the retail sales screen's view model as Catel registered
 * properties. The static constructor creates one PropertyData descriptor per property, and each
 * CLR property reads or writes its value through GetValue/SetValue keyed by that descriptor. Most
 * entries hold IValue<bool>, IValue<Result> or ISum containers that the view binds to. Only
 * Basket, BasketScreen and SelectedPurchase have public setters, and Purchases has a private one.
 * Changing SelectedPurchase also calls back into the instance through a registered change handler.
 */
using System.Collections.ObjectModel;
using System.Windows;
using Catel.Data;
using Catel.Logging;
using Catel.MVVM;
using Catel.MVVM.Services;
using VelveTo.SalesManager;
using ObraLix.Models;
using ObraLix.Models.Pos.Pumps;
using ObraLix.Models.Pos.Sales;
using ObraLix.Screens.Pos;
using ObraLix.ViewModels.Pos.Sales.RetailSales;
using CoreCli;
using CoreCs.Utils.DebugTools;
using CoreCs.Values.common.Value;
using CoreCs.Values.concrete;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Units.common.v2.Editor.concrete;
using ObraLix.Screens.Pos.Sales;
using ObraLix.ViewModels.Pos.Sales;
using ObraLix.ViewModels.Pos.Sales.Basket;
using ObraLix.Services;
using ObraLix.Services.KeyboardNavigation;
using CoreCs.Settings;
using Core = ObraLix.Core;
using MessagingToolkit.QRCode.Codec;
using MessagingToolkit.QRCode.Codec.Data;
using CoreCs.Utils;
using CoreCs.BaseTypes;

namespace ObraLix.ViewModels.Pos.Sales.RetailSales {
    public partial class RetailSalesViewModel : GkViewModelBase, IBasketViewModel {
        #region Constructors

        /// <summary>
        /// Runs once per type before any instance exists. Every static readonly PropertyData field
        /// below must be assigned here, because each getter passes its descriptor to GetValue and
        /// would otherwise pass null. The expression overloads take the property name from the
        /// lambda, so renaming a property keeps its registration in step.
        /// </summary>
        static RetailSalesViewModel()
        {
            // The IValue<bool> registrations give no default, so each getter returns whatever
            // container object was stored through SetValue for that descriptor. Until a container
            // is stored, the getter returns the type's default.
            IsDefaultOrderModeBySumProperty = RegisterProperty<RetailSalesViewModel, IValue<bool>>(model => model.IsDefaultOrderModeBySum);
            IsStornoChequePrintingProperty = RegisterProperty<RetailSalesViewModel, IValue<bool>>(model => model.IsStornoChequePrinting);
            IsStornoChequeDoneProperty = RegisterProperty<RetailSalesViewModel, IValue<bool>>(model => model.IsStornoChequeDone);
            IsCalculateBasketButtonVisibleProperty = RegisterProperty<RetailSalesViewModel, IValue<bool>>(model => model.IsCalculateBasketButtonVisible);
            IsCorrectBasketButtonVisibleProperty = RegisterProperty<RetailSalesViewModel, IValue<bool>>(model => model.IsCorrectBasketButtonVisible);
            IsResetPaymentsButtonVisibleProperty = RegisterProperty<RetailSalesViewModel, IValue<bool>>(model => model.IsResetPaymentsButtonVisible);
            IsCloseBasketButtonVisibleProperty = RegisterProperty<RetailSalesViewModel, IValue<bool>>(model => model.IsCloseBasketButtonVisible);
            IsPrintChequeButtonVisibleProperty = RegisterProperty<RetailSalesViewModel, IValue<bool>>(model => model.IsPrintChequeButtonVisible);
            IsPrintStornoChequeButtonVisibleProperty = RegisterProperty<RetailSalesViewModel, IValue<bool>>(model => model.IsPrintStornoChequeButtonVisible);
            // Uses the IValue<Result> wrapper rather than IValue<bool>, like the other Can*
            // entries further down. Those properties carry a Result that the view reads, not a
            // bare flag.
            CanPromoteLegacyBasketProperty = RegisterProperty<RetailSalesViewModel, IValue<Result>>(model => model.CanPromoteLegacyBasket);
            IsCalculatePurchasesNeededProperty = RegisterProperty<RetailSalesViewModel, IValue<bool>>(model => model.IsCalculatePurchasesNeeded);
            WithChequeProperty = RegisterProperty<RetailSalesViewModel, IValue<bool>>(model => model.WithCheque);
            // The only Display* registration typed as ISumEditor. The change, total and discount
            // sums registered later are plain ISum.
            DisplayIncomeSumMoneyProperty = RegisterProperty<RetailSalesViewModel, ISumEditor>(model => model.DisplayIncomeSumMoney);

            // Registered by string name and runtime type instead of a lambda. The literal "Basket"
            // must stay equal to the C# property name, because the compiler does not check it the
            // way it checks the expression overloads.
            BasketProperty = RegisterProperty("Basket", typeof(IBasket));
            BasketScreenProperty = RegisterProperty("BasketScreen", typeof(IRetailSalesScreen));
            // The only open-state flag given an explicit default factory; it yields false for each
            // new instance. The four flags that follow pass no default.
            IsAdditionalPaymentControlOpenProperty = RegisterProperty<RetailSalesViewModel, bool>(model => model.IsAdditionalPaymentControlOpen, () => false);
            IsFuelSelectorOpenProperty = RegisterProperty<RetailSalesViewModel, bool>(model => model.IsFuelSelectorOpen);
            IsMiscControlOpenProperty = RegisterProperty<RetailSalesViewModel, bool>(model => model.IsMiscControlOpen);
            IsPayModesOpenProperty = RegisterProperty<RetailSalesViewModel, bool>(model => model.IsPayModesOpen);
            IsToggleAdditionalPaymentsControlOpenProperty = RegisterProperty<RetailSalesViewModel, bool>(model => model.IsToggleAdditionalPaymentsControlOpen);
            // A null default plus a change handler. The handler is a static lambda, so it casts
            // the sender back to RetailSalesViewModel to reach the instance that changed. It then
            // calls OnSelectedPurchaseChanged with Catel's change arguments, which carry the old
            // and new values.
            SelectedPurchaseProperty = RegisterProperty("SelectedPurchase", typeof(IPurchase), null, (sender, args) => ((RetailSalesViewModel)sender).OnSelectedPurchaseChanged(args));
            // Registered by name with an explicit null default and no change handler. Purchases
            // therefore reads null until the private setter stores a collection.
            PurchasesProperty = RegisterProperty<ObservableCollection<IPurchase>>("Purchases", typeof(ObservableCollection<IPurchase>), default(ObservableCollection<IPurchase>), null, false);
            // The ObservableCollection registrations (PaymentIncomes here, BonusIncomes later)
            // have no setter at all. The collection reference can only change through SetValue
            // inside this class, so the view follows items added or removed within the same
            // collection.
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
            // Read-only ISum outputs for the screen, unlike the ISumEditor input registered above.
            // They cover change, base total, real total and discount.
            DisplayChangeSumMoneyProperty = RegisterProperty<RetailSalesViewModel, ISum>(model => model.DisplayChangeSumMoney);
            DisplayTotalBaseSumMoneyProperty = RegisterProperty<RetailSalesViewModel, ISum>(model => model.DisplayTotalBaseSumMoney);
            DisplayTotalRealSumMoneyProperty = RegisterProperty<RetailSalesViewModel, ISum>(model => model.DisplayTotalRealSumMoney);
            DisplayTotalDiscountSumMoneyProperty = RegisterProperty<RetailSalesViewModel, ISum>(model => model.DisplayTotalDiscountSumMoney);
            // The HoldState container is typed with DisplayHoldState rather than bool or Result.
            HoldStateProperty = RegisterProperty<RetailSalesViewModel, IValue<DisplayHoldState>>(model => model.HoldState);
            IsActiveProperty = RegisterProperty<RetailSalesViewModel, IValue<bool>>(model => model.IsActive);
            IsChequePrintingProperty = RegisterProperty<RetailSalesViewModel, IValue<bool>>(model => model.IsChequePrinting);
            MoneyIncomeFaultProperty = RegisterProperty<RetailSalesViewModel, IValue<Result>>(model => model.MoneyIncomeFault);
            // A plain bool registered by string next to the IValue<Result> MoneyIncomeFault. The
            // literal must match the property name exactly, as with the other string
            // registrations.
            IsMoneyIncomeFaultProperty = RegisterProperty("IsMoneyIncomeFault", typeof(bool));
            IsSaleChequePrintingProperty = RegisterProperty<RetailSalesViewModel, IValue<bool>>(model => model.IsSaleChequePrinting);
            IsSaleChequeDoneProperty = RegisterProperty<RetailSalesViewModel, IValue<bool>>(model => model.IsSaleChequeDone);
            // Holds the same element type as PaymentIncomes, IPaymentIncomeContext, but under a
            // separate descriptor and collection.
            BonusIncomesProperty = RegisterProperty<RetailSalesViewModel, ObservableCollection<IPaymentIncomeContext>>(model => model.BonusIncomes);
            IsFuelOverlimitProperty = RegisterProperty<RetailSalesViewModel, IValue<bool>>(model => model.IsFuelOverlimit);
            IsCashPaymentUserInputProperty = RegisterProperty<RetailSalesViewModel, IValue<bool>>(model => model.IsCashPaymentUserInput);
            // DropCents is a flag container, and RealSumMoneyDroppedCents is the matching ISum
            // registered right after it.
            DropCentsProperty = RegisterProperty<RetailSalesViewModel, IValue<bool>>(model => model.DropCents);
            RealSumMoneyDroppedCentsProperty = RegisterProperty<RetailSalesViewModel, ISum>(model => model.RealSumMoneyDroppedCents);
        }

        #endregion

        #region Properties

        #region IsDefaultOrderModeBySum

        /// <summary>
        /// Descriptor for IsDefaultOrderModeBySum. Like every descriptor here, it is shared by all
        /// instances, while the stored value is per instance.
        /// </summary>
        public static readonly PropertyData IsDefaultOrderModeBySumProperty;

        /// <summary>
        /// The getter returns the container object, not a bool. A binding reads the value inside
        /// it, and with no setter here the container reference only changes through SetValue within
        /// the class.
        /// </summary>
        public IValue<bool> IsDefaultOrderModeBySum {
            get { return GetValue<IValue<bool>>(IsDefaultOrderModeBySumProperty); }
        }

        #endregion

        #region IsStornoChequePrinting

        public static readonly PropertyData IsStornoChequePrintingProperty;

        /// <summary>
        /// IsStornoChequePrinting and IsStornoChequeDone are separate containers. The UI can
        /// therefore tell a storno cheque still being printed from one that has finished.
        /// </summary>
        public IValue<bool> IsStornoChequePrinting {
            get { return GetValue<IValue<bool>>(IsStornoChequePrintingProperty); }
        }
        #endregion

        #region IsStornoChequeDone

        public static readonly PropertyData IsStornoChequeDoneProperty;

        public IValue<bool> IsStornoChequeDone {
            get { return GetValue<IValue<bool>>(IsStornoChequeDoneProperty); }
        }

        #endregion

        #region IsCalculateBasketButtonVisible

        public static readonly PropertyData IsCalculateBasketButtonVisibleProperty;

        /// <summary>
        /// The *ButtonVisible containers give the view one flag per basket action button:
        /// calculate, correct, reset payments, close, print cheque and print storno cheque.
        /// </summary>
        public IValue<bool> IsCalculateBasketButtonVisible {
            get { return GetValue<IValue<bool>>(IsCalculateBasketButtonVisibleProperty); }
        }
        #endregion

        #region IsCorrectBasketButtonVisible

        public static readonly PropertyData IsCorrectBasketButtonVisibleProperty;

        public IValue<bool> IsCorrectBasketButtonVisible {
            get { return GetValue<IValue<bool>>(IsCorrectBasketButtonVisibleProperty); }
        }
        #endregion

        #region IsResetPaymentsButtonVisible

        public static readonly PropertyData IsResetPaymentsButtonVisibleProperty;

        public IValue<bool> IsResetPaymentsButtonVisible {
            get { return GetValue<IValue<bool>>(IsResetPaymentsButtonVisibleProperty); }
        }
        #endregion

        #region IsCloseBasketButtonVisible

        public static readonly PropertyData IsCloseBasketButtonVisibleProperty;

        public IValue<bool> IsCloseBasketButtonVisible {
            get { return GetValue<IValue<bool>>(IsCloseBasketButtonVisibleProperty); }
        }
        #endregion

        #region IsPrintChequeButtonVisible

        public static readonly PropertyData IsPrintChequeButtonVisibleProperty;

        public IValue<bool> IsPrintChequeButtonVisible {
            get { return GetValue<IValue<bool>>(IsPrintChequeButtonVisibleProperty); }
        }
        #endregion

        #region IsPrintStornoChequeButtonVisible

        public static readonly PropertyData IsPrintStornoChequeButtonVisibleProperty;

        public IValue<bool> IsPrintStornoChequeButtonVisible {
            get { return GetValue<IValue<bool>>(IsPrintStornoChequeButtonVisibleProperty); }
        }
        #endregion

        #region CanPromoteLegacyBasket

        public static readonly PropertyData CanPromoteLegacyBasketProperty;

        /// <summary>
        /// Exposes a Result rather than a flag, so a binding can read more than a yes/no answer
        /// about promoting a legacy basket.
        /// </summary>
        public IValue<Result> CanPromoteLegacyBasket {
            get { return GetValue<IValue<Result>>(CanPromoteLegacyBasketProperty); }
        }
        #endregion

        #region IsCalculatePurchasesNeeded

        public static readonly PropertyData IsCalculatePurchasesNeededProperty;

        public IValue<bool> IsCalculatePurchasesNeeded {
            get { return GetValue<IValue<bool>>(IsCalculatePurchasesNeededProperty); }
        }
        #endregion

        #region WithCheque

        public static readonly PropertyData WithChequeProperty;

        /// <summary>
        /// The WithCheque container is read-only at the property level, like the other IValue
        /// entries; any change goes through the container itself or through SetValue on
        /// WithChequeProperty.
        /// </summary>
        public IValue<bool> WithCheque {
            get { return GetValue<IValue<bool>>(WithChequeProperty); }
        }
        #endregion

        #region DisplayIncomeSumMoney

        public static readonly PropertyData DisplayIncomeSumMoneyProperty;

        /// <summary>
        /// Returned as an ISumEditor, so callers get an editable sum object even though the
        /// property has no setter. Replacing the editor itself requires SetValue on the descriptor.
        /// </summary>
        public ISumEditor DisplayIncomeSumMoney {
            get { return GetValue<ISumEditor>(DisplayIncomeSumMoneyProperty); }
        }

        #endregion

        #region Basket

        public static readonly PropertyData BasketProperty;

        /// <summary>
        /// One of the few publicly settable entries. SetValue stores the new basket per instance
        /// and raises a property change notification through Catel.
        /// </summary>
        public IBasket Basket {
            get { return GetValue<IBasket>(BasketProperty); }
            set { SetValue(BasketProperty, value); }
        }
        #endregion

        #region BasketScreen

        public static readonly PropertyData BasketScreenProperty;

        /// <summary>
        /// A public setter like Basket. The getter returns null until a screen is assigned, because
        /// the registration gives no default.
        /// </summary>
        public IRetailSalesScreen BasketScreen {
            get { return GetValue<IRetailSalesScreen>(BasketScreenProperty); }
            set { SetValue(BasketScreenProperty, value); }
        }
        #endregion

        #region IsAdditionalPaymentControlOpen

        public static readonly PropertyData IsAdditionalPaymentControlOpenProperty;

        /// <summary>
        /// Getter only. Since the registration supplies a false default, this reads false until
        /// SetValue on the descriptor changes it.
        /// </summary>
        public bool IsAdditionalPaymentControlOpen {
            get { return GetValue<bool>(IsAdditionalPaymentControlOpenProperty); }
        }
        #endregion

        #region IsFuelSelectorOpen

        public static readonly PropertyData IsFuelSelectorOpenProperty;

        /// <summary>
        /// IsFuelSelectorOpen, IsMiscControlOpen, IsPayModesOpen and
        /// IsToggleAdditionalPaymentsControlOpen are plain bools with no public setter. Opening or
        /// closing these panels has to go through SetValue on their descriptors inside the class.
        /// </summary>
        public bool IsFuelSelectorOpen {
            get { return GetValue<bool>(IsFuelSelectorOpenProperty); }
        }
        #endregion

        #region IsMiscControlOpen

        public static readonly PropertyData IsMiscControlOpenProperty;

        public bool IsMiscControlOpen {
            get { return GetValue<bool>(IsMiscControlOpenProperty); }
        }
        #endregion

        #region IsPayModesOpen

        public static readonly PropertyData IsPayModesOpenProperty;

        public bool IsPayModesOpen {
            get { return GetValue<bool>(IsPayModesOpenProperty); }
        }
        #endregion

        #region IsToggleAdditionalPaymentsControlOpen

        public static readonly PropertyData IsToggleAdditionalPaymentsControlOpenProperty;

        public bool IsToggleAdditionalPaymentsControlOpen {
            get { return GetValue<bool>(IsToggleAdditionalPaymentsControlOpenProperty); }
        }
        #endregion

        #region SelectedPurchase

        public static readonly PropertyData SelectedPurchaseProperty;

        /// <summary>
        /// Assigning a different purchase stores it and then runs the change handler from the
        /// static constructor. That handler calls OnSelectedPurchaseChanged on this instance.
        /// </summary>
        public IPurchase SelectedPurchase {
            get { return GetValue<IPurchase>(SelectedPurchaseProperty); }
            set { SetValue(SelectedPurchaseProperty, value); }
        }
        #endregion

        #region Purchases

        public static readonly PropertyData PurchasesProperty;

        /// <summary>
        /// The private setter means only this class can swap the whole collection. Code outside can
        /// still add or remove items on the returned ObservableCollection.
        /// </summary>
        public ObservableCollection<IPurchase> Purchases {
            get { return GetValue<ObservableCollection<IPurchase>>(PurchasesProperty); }
            private set { SetValue(PurchasesProperty, value); }
        }
        #endregion

        #region PaymentIncomes

        public static readonly PropertyData PaymentIncomesProperty;

        /// <summary>
        /// Returns the live collection of payment income contexts. Mutating its items is visible to
        /// bindings through ObservableCollection notifications, while the reference itself never
        /// changes from outside.
        /// </summary>
        public ObservableCollection<IPaymentIncomeContext> PaymentIncomes {
            get { return GetValue<ObservableCollection<IPaymentIncomeContext>>(PaymentIncomesProperty); }
        }
        #endregion

        #region CanAddFuelPurchase

        public static readonly PropertyData CanAddFuelPurchaseProperty;

        /// <summary>
        /// CanAddFuelPurchase and CanAddGoodsPurchase are separate Result containers. Fuel and
        /// goods purchases can therefore be enabled or refused independently.
        /// </summary>
        public IValue<Result> CanAddFuelPurchase {
            get { return GetValue<IValue<Result>>(CanAddFuelPurchaseProperty); }
        }
        #endregion

        #region CanAddGoodsPurchase

        public static readonly PropertyData CanAddGoodsPurchaseProperty;

        public IValue<Result> CanAddGoodsPurchase {
            get { return GetValue<IValue<Result>>(CanAddGoodsPurchaseProperty); }
        }
        #endregion

        #region CanCalculatePurchases

        public static readonly PropertyData CanCalculatePurchasesProperty;

        /// <summary>
        /// Paired with IsCalculatePurchasesNeeded above. That container says whether calculation is
        /// wanted, while this one carries a Result about whether it can be done.
        /// </summary>
        public IValue<Result> CanCalculatePurchases {
            get { return GetValue<IValue<Result>>(CanCalculatePurchasesProperty); }
        }
        #endregion

        #region CanCorrectPurchases

        public static readonly PropertyData CanCorrectPurchasesProperty;

        public IValue<Result> CanCorrectPurchases {
            get { return GetValue<IValue<Result>>(CanCorrectPurchasesProperty); }
        }
        #endregion

        #region CanChangeBasketMoneyIncome

        public static readonly PropertyData CanChangeBasketMoneyIncomeProperty;

        public IValue<Result> CanChangeBasketMoneyIncome {
            get { return GetValue<IValue<Result>>(CanChangeBasketMoneyIncomeProperty); }
        }
        #endregion

        #region CanChangePayMode

        public static readonly PropertyData CanChangePayModeProperty;

        public IValue<Result> CanChangePayMode {
            get { return GetValue<IValue<Result>>(CanChangePayModeProperty); }
        }
        #endregion

        #region CanPrintNonRequired

        public static readonly PropertyData CanPrintNonRequiredProperty;

        /// <summary>
        /// CanPrintNonRequired, CanPrintReceipt, CanPrintSaleCheque and CanPrintStornoCheque are
        /// four distinct Result containers, one per kind of print action.
        /// </summary>
        public IValue<Result> CanPrintNonRequired {
            get { return GetValue<IValue<Result>>(CanPrintNonRequiredProperty); }
        }
        #endregion

        #region CanPrintReceipt

        public static readonly PropertyData CanPrintReceiptProperty;

        public IValue<Result> CanPrintReceipt {
            get { return GetValue<IValue<Result>>(CanPrintReceiptProperty); }
        }
        #endregion

        #region CanPrintSaleCheque

        public static readonly PropertyData CanPrintSaleChequeProperty;

        public IValue<Result> CanPrintSaleCheque {
            get { return GetValue<IValue<Result>>(CanPrintSaleChequeProperty); }
        }
        #endregion

        #region CanPrintStornoCheque

        public static readonly PropertyData CanPrintStornoChequeProperty;

        public IValue<Result> CanPrintStornoCheque {
            get { return GetValue<IValue<Result>>(CanPrintStornoChequeProperty); }
        }
        #endregion

        #region DisplayChangeSumMoney

        public static readonly PropertyData DisplayChangeSumMoneyProperty;

        /// <summary>
        /// A read-only ISum. The view displays it and has no way to replace it through this
        /// property.
        /// </summary>
        public ISum DisplayChangeSumMoney {
            get { return GetValue<ISum>(DisplayChangeSumMoneyProperty); }
        }
        #endregion

        #region DisplayTotalBaseSumMoney

        public static readonly PropertyData DisplayTotalBaseSumMoneyProperty;

        public ISum DisplayTotalBaseSumMoney {
            get { return GetValue<ISum>(DisplayTotalBaseSumMoneyProperty); }
        }
        #endregion

        #region DisplayTotalRealSumMoney

        public static readonly PropertyData DisplayTotalRealSumMoneyProperty;

        /// <summary>
        /// The real total has its own container, separate from the base total and the discount
        /// total. The three sums are registered under separate descriptors.
        /// </summary>
        public ISum DisplayTotalRealSumMoney {
            get { return GetValue<ISum>(DisplayTotalRealSumMoneyProperty); }
        }
        #endregion

        #region DisplayTotalDiscountSumMoney

        public static readonly PropertyData DisplayTotalDiscountSumMoneyProperty;

        public ISum DisplayTotalDiscountSumMoney {
            get { return GetValue<ISum>(DisplayTotalDiscountSumMoneyProperty); }
        }
        #endregion

        #region HoldState

        public static readonly PropertyData HoldStateProperty;

        /// <summary>
        /// Getter only. The container reference comes from the instance's property bag and is the
        /// type's default until SetValue stores one.
        /// </summary>
        public IValue<DisplayHoldState> HoldState {
            get { return GetValue<IValue<DisplayHoldState>>(HoldStateProperty); }
        }
        #endregion

        #region IsActive

        public static readonly PropertyData IsActiveProperty;

        /// <summary>
        /// The IsActive container is stored per instance like the others, even though its
        /// descriptor field is static.
        /// </summary>
        public IValue<bool> IsActive {
            get { return GetValue<IValue<bool>>(IsActiveProperty); }
        }
        #endregion

        #region IsChequePrinting

        public static readonly PropertyData IsChequePrintingProperty;

        /// <summary>
        /// A general cheque-printing flag, kept next to the sale- and storno-specific flags
        /// IsSaleChequePrinting and IsStornoChequePrinting.
        /// </summary>
        public IValue<bool> IsChequePrinting {
            get { return GetValue<IValue<bool>>(IsChequePrintingProperty); }
        }
        #endregion

        #region MoneyIncomeFault

        public static readonly PropertyData MoneyIncomeFaultProperty;

        /// <summary>
        /// Carries a Result about the money income, while IsMoneyIncomeFault below stores a
        /// separate plain bool under its own descriptor.
        /// </summary>
        public IValue<Result> MoneyIncomeFault {
            get { return GetValue<IValue<Result>>(MoneyIncomeFaultProperty); }
        }

        /// <summary>
        /// Declared inside the MoneyIncomeFault region but registered by string with typeof(bool)
        /// and no default.
        /// </summary>
        public static readonly PropertyData IsMoneyIncomeFaultProperty;
        /// <summary>
        /// Returns a bool directly, not a container. A binding to it updates only when SetValue on
        /// IsMoneyIncomeFaultProperty raises a change for this instance.
        /// </summary>
        public bool IsMoneyIncomeFault {
            get { return GetValue<bool>(IsMoneyIncomeFaultProperty); }
        }
        #endregion

        #region IsSaleChequePrinting

        public static readonly PropertyData IsSaleChequePrintingProperty;

        public IValue<bool> IsSaleChequePrinting {
            get { return GetValue<IValue<bool>>(IsSaleChequePrintingProperty); }
        }
        #endregion

        #region IsSaleChequeDone

        public static readonly PropertyData IsSaleChequeDoneProperty;

        /// <summary>
        /// The done flag is separate from the printing flag, so the two states are stored
        /// independently.
        /// </summary>
        public IValue<bool> IsSaleChequeDone {
            get { return GetValue<IValue<bool>>(IsSaleChequeDoneProperty); }
        }
        #endregion

        #region BonusIncomes

        public static readonly PropertyData BonusIncomesProperty;

        /// <summary>
        /// Same shape as PaymentIncomes: getter only, returning the live ObservableCollection of
        /// IPaymentIncomeContext under its own descriptor.
        /// </summary>
        public ObservableCollection<IPaymentIncomeContext> BonusIncomes {
            get { return GetValue<ObservableCollection<IPaymentIncomeContext>>(BonusIncomesProperty); }
        }
        #endregion

        #region IsFuelOverlimit

        public static readonly PropertyData IsFuelOverlimitProperty;

        public IValue<bool> IsFuelOverlimit {
            // The IsFuelOverlimit container's getter only hands out the stored container; the bool
            // inside it is not read here.
            get { return GetValue<IValue<bool>>(IsFuelOverlimitProperty); }
        }
        #endregion

        #region IsCashPaymentUserInput

        public static readonly PropertyData IsCashPaymentUserInputProperty;

        public IValue<bool> IsCashPaymentUserInput {
            // The IsCashPaymentUserInput container follows the same pattern: no setter, so the
            // reference changes only through SetValue on IsCashPaymentUserInputProperty.
            get { return GetValue<IValue<bool>>(IsCashPaymentUserInputProperty); }
        }
        #endregion

        #region DropCents

        public static readonly PropertyData DropCentsProperty;

        /// <summary>
        /// The flag container for dropping cents, registered as IValue&lt;bool&gt; without a
        /// default.
        /// </summary>
        public IValue<bool> DropCents {
            get { return GetValue<IValue<bool>>(DropCentsProperty); }
        }
        #endregion

        #region RealSumMoneyDroppedCents

        public static readonly PropertyData RealSumMoneyDroppedCentsProperty;

        /// <summary>
        /// A separate ISum from DisplayTotalRealSumMoney. The real sum and its dropped-cents
        /// variant are stored under different descriptors, and this getter returns the latter.
        /// </summary>
        public ISum RealSumMoneyDroppedCents {
            get { return GetValue<ISum>(RealSumMoneyDroppedCentsProperty); }
        }
        #endregion

        #endregion
    }
}
