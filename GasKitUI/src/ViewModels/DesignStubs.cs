/*
 * Builds view-model objects filled with fixed sample values. The sales stub assembles pumps,
 * baskets, fiscal registries, tanks and basket counters in its constructor, and the fuel and goods
 * purchase stubs set their display fields the same way. Nothing here reads or changes state after
 * construction, and every property is a plain auto-property, so a binding sees exactly what the
 * constructor stored. The small DisplayQuantity, DisplayOrderQuantity and OrderAmount holders give
 * bindings a nested Value property to reach. Every class carries ExcludeFromCodeCoverage, so
 * coverage tools skip it.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Data;
using System.Windows.Media;
using Catel.MVVM;
using CoreCs.Values.common.Value;
using GasKitUI.ViewModels.Helpers;
using GasKitUI.ViewModels.Pos.Pumps;
using GasKitUI.ViewModels.Pos.Sales;
using GasKitUI.ViewModels.Pos.Tanks;
using VelveTo.SalesManager;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Screens.Pos.Sales.BasketList;
using VelveTo.SalesManager.FuelManager;
using CoreCs.BaseTypes;
using ObraLix;
using ObraLix.Screens.Sys;
using LibCsServices.ScreenNavigation;

namespace GasKitUI.ViewModels
{
    [ExcludeFromCodeCoverage]
    internal class DesignSalesViewModel
    {
        public ObservableCollection<DesignBasketViewModel> Baskets { get; set; }

        public ObservableCollection<DesignFiscalRegistryViewModel> FiscalRegsBoundCurrentWorkPlace { get; set; }

        public ObservableCollection<DesignOrderPumpViewModel> PumpsList { get; set; }

        /// <summary>
        /// A separate ListCollectionView over PumpsList, not its default view. Because PumpsList is
        /// an ObservableCollection, this view follows its adds and removes, but sorting or
        /// filtering set on Pumps stays on Pumps alone.
        /// </summary>
        public ListCollectionView Pumps { get; set; }

        public ObservableCollection<DesignFuelTankViewModel> Tanks { get; set; }

        /// <summary>
        /// Holds the default view of Baskets, so it shares current item, sorting and filtering with
        /// any binding made directly to Baskets.
        /// </summary>
        public ICollectionView BasketsView { get; set; }

        public DesignBasketViewModel SelectedBasket { get; set; }

        public Command<IFuelPump> CreateBasketWithFuelPurchase { get; set; }

        public Command MergeBaskets { get; private set; }

        public Command ShowMineBaskets { get; private set; }

        public Command ShowNotMineBaskets { get; private set; }

        public Command ShowClosedBaskets { get; private set; }

        public IValue<BasketListFilters> BasketListFilter { get; set; }

        public uint MineBasketsCount { get; set; }

        public uint NotMineBasketsCount { get; set; }

        public uint ClosedBasketsCount { get; set; }

        public DesignSalesViewModel()
        {
            // One Random instance serves all four basket sums. Next(1, 1000) excludes the upper
            // bound, so each sum is 1 through 999 and differs between constructions.
            var rnd = new Random();

            // The first pump keeps its default property values and the second sets PumpId 2 and
            // the alarm flag, giving one ordinary and one alarm pump.
            PumpsList = new ObservableCollection<DesignOrderPumpViewModel>
            {
                new DesignOrderPumpViewModel(),
                new DesignOrderPumpViewModel
                {
                    PumpId = 2,
                    IsAlarmState = true,
                },
            };

            Pumps = new ListCollectionView(PumpsList);

            Baskets = new ObservableCollection<DesignBasketViewModel>
            {
            };

            BasketsView = CollectionViewSource.GetDefaultView(Baskets);

            // Runs while Baskets is still empty, so there is no first item to move to yet. The
            // four baskets are added only after this call.
            BasketsView.MoveCurrentToFirst();

            // The four baskets differ in state: authorised with alert, completed and inactive,
            // filling at 0.99 progress, and paid with alert at 0.99. Only the second has IsActive
            // false.
            Baskets.Add(
                new DesignBasketViewModel(Sum: rnd.Next(1, 1000),
                    IsActive: true,
                    FuelingProgress: 0,
                    ShowAlertIcon: true,
                    FuelTransState: DisplayFuelTransState.PumpAuthorised)
            );
            Baskets.Add(
                new DesignBasketViewModel(Sum: rnd.Next(1, 1000),
                    IsActive: false,
                    FuelingProgress: 0,
                    ShowAlertIcon: false,
                    FuelTransState: DisplayFuelTransState.FuelTransComplete)
            );
            Baskets.Add(
                new DesignBasketViewModel(Sum: rnd.Next(1, 1000),
                    IsActive: true,
                    FuelingProgress: 0.99,
                    ShowAlertIcon: false,
                    FuelTransState: DisplayFuelTransState.FuelTransFilling)
            );
            Baskets.Add(
                new DesignBasketViewModel(Sum: rnd.Next(1, 1000),
                    IsActive: true,
                    FuelingProgress: 0.99,
                    ShowAlertIcon: true,
                    FuelTransState: DisplayFuelTransState.Paid)
            );


            // Shift open times are stored as plain strings, not as time values.
            FiscalRegsBoundCurrentWorkPlace = new ObservableCollection<DesignFiscalRegistryViewModel>
            {
                new DesignFiscalRegistryViewModel { Id = 1, ShiftOpenTime = "09:37" },
                new DesignFiscalRegistryViewModel { Id = 2, ShiftOpenTime = "12:46" },
            };

            // Tank colours are passed as hex strings, unlike FuelColor in the purchase stub, which
            // is a Color value.
            Tanks = new ObservableCollection<DesignFuelTankViewModel>
            {
                new DesignFuelTankViewModel(1, "A-92", "#A00505", 37307.14285714286, 0.7),
                new DesignFuelTankViewModel(2, "A-95", "#116902", 13846.666666666668, 0.3),
                new DesignFuelTankViewModel(3, "A-98", "#083DB2", 15890.0, 0.6),
            };

            // These counts are set directly rather than counted from Baskets, which holds four
            // items. They keep these values whatever happens to the list.
            MineBasketsCount = 1;
            NotMineBasketsCount = 89;
            ClosedBasketsCount = 1024;
        }
    }

    [ExcludeFromCodeCoverage]
    internal class DisplayQuantity
    {
        public double Value { get; set; }
    }

    [ExcludeFromCodeCoverage]
    internal class DisplayOrderQuantity
    {
        public double Value { get; set; }
    }

    [ExcludeFromCodeCoverage]
    internal class DesignFuelPurchaseViewModel
    {
        /// <summary>
        /// Sets only some properties, and the rest keep their type defaults. Volume and full-tank
        /// order modes are both true while the by-sum mode is false, so more than one mode flag is
        /// true at once.
        /// </summary>
        public DesignFuelPurchaseViewModel()
        {
            // Both money values are 1600 and the price is 32.50. Each value is stored as given,
            // not computed from price and quantity.
            DisplaySumMoney = new DummyValue<double>(1600);
            DisplayOrderSumMoney = new DummyValue<double>(1600);
            DisplayPrice = new DummyValue<double>(32.50);
            DisplayVolumeIncreaseByChange = 10.3;
            CanIncreaseVolumeByChange = true;

            IsFuelOrderModeBySum = false;
            IsFuelOrderModeByVolume = true;
            IsFuelOrderModeByFullT = true;

            PumpId = 1;
            // PumpNum 10 and PumpId 1 are independent values, and neither is derived from the
            // other.
            PumpNum = new Num<CPump>(10);
            FuelName = "A-93";
            // Full red with zero green and blue; FromRgb sets alpha to 255, so the colour is
            // opaque.
            FuelColor = Color.FromRgb(0xFF, 0x00, 0x00);
            // The status is PumpAuthorised, and the idle flag is set on its own to false rather
            // than computed from the status.
            TransStatus = TTransStatus.PumpAuthorised;
            IsTransStatusIdle = false;
            FuelingProgress = 0.4;
            // Quantity and order quantity are both 45, wrapped in holder objects, so bindings read
            // DisplayQuantity.Value and DisplayOrderQuantity.Value.
            DisplayQuantity = new DisplayQuantity { Value = 45 };
            DisplayOrderQuantity = new DisplayOrderQuantity { Value = 45 };
        }

        public DisplayQuantity DisplayQuantity { get; set; }

        public DisplayOrderQuantity DisplayOrderQuantity { get; set; }

        public bool IsTransStatusIdle { get; set; }

        public TTransStatus TransStatus { get; set; }

        public int PumpId { get; set; }

        public Num<CPump> PumpNum { get; set; }

        public string FuelName { get; set; }

        public Color FuelColor { get; set; }

        public bool IsPumpResumeEnable { get; set; }

        /// <summary>
        /// id транзакции
        /// </summary>
        public Id<CPurchase> Id { get; protected set; }

        public Id<CFuelKind>  FuelKindId { get; set; }

        public Id<CFuelTank> TankId { get; set; }

        public Num<CNozzle> NozzleId { get; set; }
        
        public string FuelNameFull { get; set; }

        public double FuelingProgress { get; set; }

        public TOrderModeBits FuelOrderMode { get; set; }

        public bool IsFuelTransIdle { get; set; }

        public bool IsFuelOrderModeValid { get; set; }

        public bool IsFuelOrderModeByVolume
        {
            get;
            set;
        }

        public bool IsFuelOrderModeBySum { get; set; }

        public bool IsFuelOrderModeAutoSum { get; set; }

        public bool IsFuelOrderModeByFullT { get; set; }

        public DummyValue<double> FuelCurrentSum { get; set; }

        public decimal FuelCurrentBasePrice { get; set; }

        public decimal FuelCurrentRealPrice { get; set; }

        public Id<CPayMode> FuelCurrentPayMode { get; set; }

        public DummyValue<double> FuelOrderExpectedSumMoney { get; set; }

        public TTransStatus FuelTransStatus { get; set; }

        public double FuelOrderVolume { get; set; }

        public DummyValue<double> FuelOrderBaseSumMoney { get; set; }

        public decimal FuelOrderBasePrice { get; set; }
        public DummyValue<double> DisplayPrice { get; set; }
        /// <summary>
        /// Nullable, so a binding can receive null here. The constructor sets 10.3.
        /// </summary>
        public double? DisplayVolumeIncreaseByChange { get; set; }

        public Command StopPump { get; private set; }

        public IValue<Boolean> IsStatusOrderBySumEnabled { get; private set; }

        public IValue<Boolean> IsStatusOrderByVolumeEnabled { get; private set; }

        public Command StartPump { get; private set; }

        public Command SetOnSumRest { get; private set; }

        public Command IncreaseVolumeByChange { get; private set; }

        /// <summary>
        /// With a private setter, only code inside this class can assign it; here the constructor
        /// sets it.
        /// </summary>
        public DummyValue<double> DisplaySumMoney { get; private set; }

        public DummyValue<double> DisplayOrderSumMoney { get; private set; }

        public bool CanIncreaseVolumeByChange { get; private set; }
    }


    [ExcludeFromCodeCoverage]
    internal class OrderAmount
    {
        public int Value { get; set; }
    }

    [ExcludeFromCodeCoverage]
    internal class DesignGoodsPurchaseViewModel
    {
        public string Name { get; set; }

        /// <summary>
        /// Article has a protected setter. PaymentType, Id and GoodsId are never assigned by the
        /// constructor, so they keep their defaults.
        /// </summary>
        public string Article { get; protected set; }

        public string PaymentType { get; protected set; }

        /// <summary>
        /// id транзакции
        /// </summary>
        public Id<CPurchase> Id { get; protected set; }
        public Id<CGoods> GoodsId { get; protected set; }

        public OrderAmount OrderAmount { get; protected set; }

        public DummyValue<double> OrderPrice { get; protected set; }

        public DummyValue<double> OrderSumMoney { get; protected set; }

        public DesignGoodsPurchaseViewModel()
        {
            Name = "Колбаса Докторская в оригинальной упаковке полкило";
            Article = "1297";
            OrderAmount = new OrderAmount { Value = 4 };
            OrderPrice = new DummyValue<double>(116.49);
            // 465.96 equals 4 × 116.49, matching OrderAmount and OrderPrice, but it is stored
            // directly, not computed.
            OrderSumMoney = new DummyValue<double>(465.96);
        }
    }
}
