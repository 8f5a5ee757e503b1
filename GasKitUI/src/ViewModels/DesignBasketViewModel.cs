/*
 * Fills a basket sample with fixed purchases, payments, money totals, colors and flags. The
 * parameterless constructor sets the shared sample state. The second constructor runs it first
 * through this() and then overwrites a few fields from its arguments. None of the commands and
 * several DummyValue members (MoneyChange, the discount total and the three button-visibility
 * flags) are assigned here, so they read as null. Every number is an independent literal; no total
 * is calculated from another.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Data;
using System.Windows.Media;
using Catel.MVVM;
using VelveTo.SalesManager;
using GasKitUI.ViewModels.Helpers;

namespace GasKitUI.ViewModels
{
    [ExcludeFromCodeCoverage]
    class DesignBasketViewModel
    {
        public string DisplayPumpState { get; set; }
        public DisplayFuelTransState FuelTransState { get; set; }
        public double FuelingProgress { get; set; }
        public bool IsAttentionRequired { get; set; }
        public bool IsItemsControlOpen { get; set; }
        public string DisplayOpenTime { get; set; }

        public Command PrintNonRequired { get; private set; }
        public Command PrintReceipt { get; private set; }
        public Command PrintStornoCheque { get; private set; }
        public Command PrintSaleCheque { get; private set; }
        public Command CloseBasket { get; private set; }
        public ListCollectionView Purchases { get; set; }

        public decimal TotalBasketSum { get; set; }

        public SolidColorBrush BgStart { get; set; }
        public SolidColorBrush BgStop { get; set; }

        public bool ShowBasketDetails { get; set; }

        public ViewModelBase SelectedPurchase { get; set; }

        public DummyValue<double> MoneyChange { get; set; }
        public DummyValue<double> DisplayTotalBaseSumMoney { get; set; }
        public DummyValue<double> DisplayTotalRealSumMoney { get; set; }
        public DummyValue<double> DisplayTotalDiscountSumMoney { get; set; }
        public DummyValue<string> WorkPlace { get; set; }

        public DesignBasketViewModel()
        {
            // There are four payment rows, and two of them share a name with different sums. A
            // List keeps duplicates and their order.
            PaymentIncomes = new List<DesignPaymentViewModel>
                             {
                                 new DesignPaymentViewModel("Наличные", 232.34),
                                 new DesignPaymentViewModel("Газнеткардс", 232.34),
                                 new DesignPaymentViewModel("Газнеткардс", 5555.34),
                                 new DesignPaymentViewModel("Карта", 777d),
                             };
            PayModeName = new DummyValue<string>("GNC");
            // The two purchase rows are built by DesignFuelPurchaseViewModel's parameterless
            // constructor.
            var purchases = new ObservableCollection<DesignFuelPurchaseViewModel>
                            {
                                new DesignFuelPurchaseViewModel(),
                                new DesignFuelPurchaseViewModel(),
                            };
            // ListCollectionView wraps the ObservableCollection, so bindings go through a
            // collection view with its own current item.
            Purchases = new ListCollectionView(purchases);
            // Both brushes are fully opaque (alpha 255). BgStop is pure white.
            BgStart = new SolidColorBrush(Color.FromArgb(255, 227, 248, 255));
            BgStop = new SolidColorBrush(Color.FromArgb(255, 255, 255, 255));
            IsActive = true;
            IsAttentionRequired = false;
            // The second constructor overwrites this. Its default argument FuelTransNone replaces
            // WaitPaymentCreated unless the caller passes a state.
            FuelTransState = DisplayFuelTransState.WaitPaymentCreated;
            // This is a separate literal. Purchases holds two rows, so the count is not derived
            // from them.
            NotShownPurchasesCount = 3;

            DisplayOpenTime = "17:57:32";
            IsSaleChequeDone = true;
            IsSaleChequeDoneVisible = true;
            IsChequePrinting = true;

            // These values are not linked. For example, 555 income minus 222.4 total is not the
            // 264 change set below.
            DisplayTotalBaseSumMoney = new DummyValue<double>(980);
            DisplayTotalRealSumMoney = new DummyValue<double>(764);
            DisplayIncomeSumMoney = new DummyValue<double>(555);
            // The m suffix makes 222.4 a decimal literal, which is needed for the decimal?
            // property.
            DisplayTotalSumMoneyValue = 222.4m;
            DisplayChangeSumMoney = new DummyValue<double>(264);

            WorkPlace = new DummyValue<string>("WP 1");
        }

        /// <summary>
        /// The this() call runs the parameterless constructor before this body. Purchases, payments
        /// and money values therefore stay as set there, and only the listed fields change. For
        /// example, (100, false) gives TotalBasketSum 100, IsActive false, FuelingProgress 0,
        /// IsAttentionRequired false and FuelTransState FuelTransNone.
        /// </summary>
        public DesignBasketViewModel(int Sum, bool IsActive, double FuelingProgress = 0, bool ShowAlertIcon = false,
            DisplayFuelTransState FuelTransState = DisplayFuelTransState.FuelTransNone) : this()
        {
            ShowBasketDetails = false;
            // The int Sum converts implicitly to the decimal property.
            TotalBasketSum = Sum;
            // The parameters share names with the properties, so this is needed to assign the
            // properties and not the parameters themselves.
            this.IsActive = IsActive;
            this.FuelingProgress = FuelingProgress;
            IsAttentionRequired = ShowAlertIcon;
            this.FuelTransState = FuelTransState;
        }
        public bool CanAddPurchase { get; set; }
        public bool IsActive { get; set; }
        public bool IsAllowFuel { get; set; }
        public bool IsAllowGoods { get; set; }

        public bool CanPrintNonRequired { get; set; }
        public bool CanPrintReceipt { get; set; }
        public bool IsChequePrinting { get; set; }
        public bool CanPrintStornoCheque { get; set; }
        public bool CanPrintSaleCheque { get; set; }

        public bool IsSumRestEnable { get; set; }
        public bool IsSaleChequeDone { get; set; }
        public bool IsSaleChequeDoneVisible { get; set; }
        public int NotShownPurchasesCount { get; private set; }

        public DummyValue<double> DisplayIncomeSumMoney { get; set; }
        public bool CanChangeBasketMoneyIncome { get; private set; }
        public DummyValue<double> DisplayChangeSumMoney { get; private set; }
        public bool IsMoneyIncomeFault { get; private set; }
        public decimal? DisplayTotalSumMoneyValue { get; private set; }
        public DummyValue<string> PayModeName { get; set; }
        public List<DesignPaymentViewModel> PaymentIncomes { get; private set; }

        public DummyValue<bool> IsPrintChequeButtonVisible { get; private set; }
        public DummyValue<bool> IsCloseBasketButtonVisible { get; private set; }
        public DummyValue<bool> IsCalculateBasketButtonVisible { get; private set; }
    }
}
