/*
 * Registers Catel property metadata for the basket view model: the view flags, the Result-typed
 * permission values, the money sums, the purchase and payment collections, and the open/closed
 * states of panels. Each assignment stores the PropertyData that Catel returns in a static field
 * of the partial class. Instances later use those fields to read and write values and to raise
 * change notifications. The registrations themselves are independent of each other.
 */
namespace ObraLix.ViewModels.Pos.Sales.Basket {
    using System.Collections.ObjectModel;
    using System.IO.Ports;
    using Catel.Data;
    using Catel.IoC;
    using Catel.Runtime.Serialization;
    using Catel.Runtime.Serialization.Xml;
    using Catel.Services;
    using CoreCli;
    using CoreCs;
    using CoreCs.Values.common.Value;
    using VelveTo.SalesManager;
    using CoreCs.Units.common.v2.Editor;
    using CoreCs.Units.common.v2.Editor.concrete;
    using CoreCs.Units.common.v2.concrete;
    using CoreCs.Values.common;
    using VelveTo;
    using ObraLix.Models.Pos.Sales;
    using System.Windows.Threading;
    using System.Windows;
    using System.Windows.Controls;
    using System.Linq.Expressions;

    public partial class BasketViewModel : GkViewModelBase, IBasketViewModel {
        /// <summary>
        /// A static constructor runs once per type, before the first instance is created or any
        /// static member is used. So every PropertyData field below is set before any instance's
        /// Catel property bag needs it.
        /// </summary>
        static BasketViewModel() {
            // The expression overload takes the property name from the member access. A renamed
            // property therefore keeps its registration in step at compile time. The registered
            // type is the wrapper IValue<bool>, not a bare bool.
            IsDefaultOrderModeBySumProperty =
                RegisterProperty<BasketViewModel, IValue<bool>>(model => model.IsDefaultOrderModeBySum);
            IsStornoChequePrintingProperty =
                RegisterProperty<BasketViewModel, IValue<bool>>(model => model.IsStornoChequePrinting);
            IsStornoChequeDoneProperty =
                RegisterProperty<BasketViewModel, IValue<bool>>(model => model.IsStornoChequeDone);
            IsCalculateBasketButtonVisibleProperty =
                RegisterProperty<BasketViewModel, IValue<bool>>(model => model.IsCalculateBasketButtonVisible);
            IsCorrectBasketButtonVisibleProperty =
                RegisterProperty<BasketViewModel, IValue<bool>>(model => model.IsCorrectBasketButtonVisible);
            IsResetPaymentsButtonVisibleProperty =
                RegisterProperty<BasketViewModel, IValue<bool>>(model => model.IsResetPaymentsButtonVisible);
            IsCloseBasketButtonVisibleProperty =
                RegisterProperty<BasketViewModel, IValue<bool>>(model => model.IsCloseBasketButtonVisible);
            IsPrintChequeButtonVisibleProperty =
                RegisterProperty<BasketViewModel, IValue<bool>>(model => model.IsPrintChequeButtonVisible);
            IsPrintStornoChequeButtonVisibleProperty =
                RegisterProperty<BasketViewModel, IValue<bool>>(model => model.IsPrintStornoChequeButtonVisible);
            // The Can… properties hold IValue<Result> rather than bool, so a refusal can carry a
            // Result value instead of a plain false.
            CanPromoteLegacyBasketProperty =
                RegisterProperty<BasketViewModel, IValue<Result>>(model => model.CanPromoteLegacyBasket);
            IsCalculatePurchasesNeededProperty =
                RegisterProperty<BasketViewModel, IValue<bool>>(model => model.IsCalculatePurchasesNeeded);
            WithChequeProperty = RegisterProperty<BasketViewModel, IValue<bool>>(model => model.WithCheque);
            // DisplayIncomeSumMoney is typed ISumEditor, while the other Display… sums are ISum.
            // This is the one sum registered as an editor type.
            DisplayIncomeSumMoneyProperty = RegisterProperty<BasketViewModel, ISumEditor>(model => model.DisplayIncomeSumMoney);
            // The string overloads have no compile-time link to a property. The names "Basket" and
            // "BasketScreen" must match the CLR property names exactly, or lookups by name will
            // not find this registration.
            BasketProperty = RegisterProperty("Basket", typeof(IBasket));
            BasketScreenProperty = RegisterProperty("BasketScreen", typeof(ObraLix.Screens.Pos.IBasketScreen));
            // The factory () => false gives an explicit default, so the additional payment control
            // starts closed for each new instance.
            IsAdditionalPaymentControlOpenProperty =
                RegisterProperty<BasketViewModel, bool>(model => model.IsAdditionalPaymentControlOpen, () => false);
            IsFuelSelectorOpenProperty = RegisterProperty<BasketViewModel, bool>(model => model.IsFuelSelectorOpen);
            IsMiscControlOpenProperty = RegisterProperty<BasketViewModel, bool>(model => model.IsMiscControlOpen);
            IsPayModesOpenProperty = RegisterProperty<BasketViewModel, bool>(model => model.IsPayModesOpen);
            IsToggleAdditionalPaymentsControlOpenProperty =
                RegisterProperty<BasketViewModel, bool>(model => model.IsToggleAdditionalPaymentsControlOpen);
            // The arguments are a null default value, no change handler, and
            // includeInSerialization set to false. Catel serialization of this view model leaves
            // the purchases collection out.
            PurchasesProperty = RegisterProperty("Purchases", typeof(ObservableCollection<IPurchase>), null, null, false);
            // The change handler is a static lambda shared by all instances. It casts the sender
            // back to BasketViewModel and forwards the event args to that instance's
            // OnSelectedPurchaseChanged. It fires only for the instance whose SelectedPurchase
            // changed.
            SelectedPurchaseProperty = RegisterProperty("SelectedPurchase", typeof(IPurchase), null,
                (Sender, Args) => ((BasketViewModel)Sender).OnSelectedPurchaseChanged(Args));
            // PaymentIncomes and BonusIncomes (registered further down) use the same element type,
            // IPaymentIncomeContext. They are kept as two separate collections.
            PaymentIncomesProperty =
                RegisterProperty<BasketViewModel, ObservableCollection<IPaymentIncomeContext>>(model => model.PaymentIncomes);
            CanAddFuelPurchaseProperty = RegisterProperty<BasketViewModel, IValue<Result>>(model => model.CanAddFuelPurchase);
            CanAddGoodsPurchaseProperty = RegisterProperty<BasketViewModel, IValue<Result>>(model => model.CanAddGoodsPurchase);
            CanCalculatePurchasesProperty = RegisterProperty<BasketViewModel, IValue<Result>>(model => model.CanCalculatePurchases);
            CanCorrectPurchasesProperty = RegisterProperty<BasketViewModel, IValue<Result>>(model => model.CanCorrectPurchases);
            CanChangeBasketMoneyIncomeProperty = RegisterProperty<BasketViewModel, IValue<Result>>(model => model.CanChangeBasketMoneyIncome);
            CanChangePayModeProperty = RegisterProperty<BasketViewModel, IValue<Result>>(model => model.CanChangePayMode);
            CanPrintNonRequiredProperty = RegisterProperty<BasketViewModel, IValue<Result>>(model => model.CanPrintNonRequired);
            CanPrintReceiptProperty = RegisterProperty<BasketViewModel, IValue<Result>>(model => model.CanPrintReceipt);
            CanPrintSaleChequeProperty = RegisterProperty<BasketViewModel, IValue<Result>>(model => model.CanPrintSaleCheque);
            CanPrintStornoChequeProperty = RegisterProperty<BasketViewModel, IValue<Result>>(model => model.CanPrintStornoCheque);
            // Change, base total, real total and discount total are each a separate ISum property,
            // so each can raise its own change notification.
            DisplayChangeSumMoneyProperty = RegisterProperty<BasketViewModel, ISum>(model => model.DisplayChangeSumMoney);
            DisplayTotalBaseSumMoneyProperty = RegisterProperty<BasketViewModel, ISum>(model => model.DisplayTotalBaseSumMoney);
            DisplayTotalRealSumMoneyProperty = RegisterProperty<BasketViewModel, ISum>(model => model.DisplayTotalRealSumMoney);
            DisplayTotalDiscountSumMoneyProperty = RegisterProperty<BasketViewModel, ISum>(model => model.DisplayTotalDiscountSumMoney);
            HoldStateProperty = RegisterProperty<BasketViewModel, IValue<DisplayHoldState>>(model => model.HoldState);
            IsActiveProperty = RegisterProperty<BasketViewModel, IValue<bool>>(model => model.IsActive);
            IsChequePrintingProperty = RegisterProperty<BasketViewModel, IValue<bool>>(model => model.IsChequePrinting);
            MoneyIncomeFaultProperty = RegisterProperty<BasketViewModel, IValue<Result>>(model => model.MoneyIncomeFault);
            // IsMoneyIncomeFault is a plain bool registered by name. It sits beside
            // MoneyIncomeFault, which is an IValue<Result>, as a separate property with its own
            // storage.
            IsMoneyIncomeFaultProperty = RegisterProperty("IsMoneyIncomeFault", typeof(bool));
            IsSaleChequePrintingProperty = RegisterProperty<BasketViewModel, IValue<bool>>(model => model.IsSaleChequePrinting);
            IsSaleChequeDoneProperty = RegisterProperty<BasketViewModel, IValue<bool>>(model => model.IsSaleChequeDone);
            BonusIncomesProperty =
                RegisterProperty<BasketViewModel, ObservableCollection<IPaymentIncomeContext>>(model => model.BonusIncomes);
            IsFuelOverlimitProperty = RegisterProperty<BasketViewModel, IValue<bool>>(model => model.IsFuelOverlimit);
            IsCashPaymentUserInputProperty = RegisterProperty<BasketViewModel, IValue<bool>>(model => model.IsCashPaymentUserInput);
            // DropCents is a flag. RealSumMoneyDroppedCents, registered next, is a separate ISum
            // property.
            DropCentsProperty = RegisterProperty<BasketViewModel, IValue<bool>>(model => model.DropCents);
            RealSumMoneyDroppedCentsProperty = RegisterProperty<BasketViewModel, ISum>(model => model.RealSumMoneyDroppedCents);
        }
    }
}
