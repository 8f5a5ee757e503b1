using System;
using System.Collections.Generic;
using System.Linq;
using Catel.MVVM;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Windows.Data;
using GasKitUI.ViewModels.Pos.Sales;
using GasKitUI.ViewModels.Pos.Tanks;
using VelveTo.SalesManager;
using ObraLix.Models.Pos.LegacySales;
using ObraLix.Screens.Pos.Sales.BasketList;
using CoreCs.Values.common.Value;
using GasKitUI.ViewModels.Helpers;
using GasKitUI.ViewModels.Pos.Pumps;

namespace GasKitUI.ViewModels.Pos.LegacySales
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    class DesignLegacySalesViewModel
    {
        /// <summary>
        /// Chosen pump
        /// </summary>
        public DesignLegacyPumpViewModel SelectedPump { get; private set; }
        /// <summary>
        /// List of baskets
        /// </summary>
        public ObservableCollection<DesignBasketViewModel> Baskets { get; set; }
        /// <summary>
        /// Fiscal registries. Although from manufacturer the fiscal registry is one per station, it is still convenient to bind several registries.
        /// </summary>
        public ObservableCollection<DesignFiscalRegistryViewModel> FiscalRegs { get; set; }
        /// <summary>
        /// List of pumps
        /// </summary>
        public ObservableCollection<DesignLegacyPumpViewModel> PumpsList { get; set; }
        /// <summary>
        /// View for the list of pumps
        /// </summary>
        public ListCollectionView Pumps { get; set; }
        /// <summary>
        /// List of tanks
        /// </summary>
        public ObservableCollection<DesignFuelTankViewModel> Tanks { get; set; }
        /// <summary>
        /// View for the list of baskets, <see cref="Baskets"/>
        /// </summary>
        public ICollectionView BasketsView { get; set; }
        /// <summary>
        /// Currently chosen basket
        /// </summary>
        public DesignBasketViewModel SelectedBasket { get; set; }
        /// <summary>
        /// The command to create a basket for fuel purchase
        /// </summary>
        public Command<ILegacyPump> CreateBasketWithFuelPurchase { get; set; }
        /// <summary>
        /// The command to merge two baskets - one mine and one not mine.
        /// </summary>
        public Command MergeBaskets { get; private set; }
        /// <summary>
        /// The command to show only operator's own baskets in the list of baskets.
        /// </summary>
        public Command ShowMineBaskets { get; private set; }
        /// <summary>
        /// The command to show not operator's baskets in the list of baskets.
        /// </summary>
        public Command ShowNotMineBaskets { get; private set; }
        /// <summary>
        /// The command to show closed baskets in the list of baskets.
        /// </summary>
        public Command ShowClosedBaskets { get; private set; }
        /// <summary>
        /// Currently shown baskets filter
        /// </summary>
        public IValue<BasketListFilters> BasketListFilter { get; set; }
        /// <summary>
        /// Total number of operator's open baskets with non zero timeout.
        /// </summary>
        public uint MineBasketsCount { get; set; }
        /// <summary>
        /// Total number of all operators' open baskets with non zero timeout.
        /// </summary>
        public uint NotMineBasketsCount { get; set; }
        /// <summary>
        /// Total number of closed baskets with non zero timeout.
        /// </summary>
        public uint ClosedBasketsCount { get; set; }

        /// <summary>
        /// Constructor used by designers
        /// </summary>
        public DesignLegacySalesViewModel()
        {
            Random rand = new Random();
            ObservableCollection<DesignLegacyPumpViewModel> pumps = new ObservableCollection<DesignLegacyPumpViewModel>
            {
                new DesignLegacyPumpViewModel(),
                new DesignLegacyPumpViewModel(){ State=new DummyValue<ObraLix.Models.Pos.LegacySales.LegacyPumpStates>(ObraLix.Models.Pos.LegacySales.LegacyPumpStates.Disconnected)},
                new DesignLegacyPumpViewModel(),
            };
            pumps.Last().IsOverfill.Value = true;

            SelectedPump = pumps[1];
            Pumps = new ListCollectionView(pumps);
            Baskets = new ObservableCollection<DesignBasketViewModel>();
            BasketsView = CollectionViewSource.GetDefaultView(Baskets);
            BasketsView.MoveCurrentToFirst();
            Baskets.Add(new DesignBasketViewModel(rand.Next(1, 1000), true, 0, true, DisplayFuelTransState.TANK_CALIBRATION_STARTED));
            Baskets.Add(new DesignBasketViewModel(rand.Next(1, 1000), false, 0, false, DisplayFuelTransState.FuelTransIdle));
            Baskets.Add(new DesignBasketViewModel(rand.Next(1, 1000), true, 0.99, false, DisplayFuelTransState.FuelTransPause));
            Baskets.Add(new DesignBasketViewModel(rand.Next(1, 1000), true, 0.99, true, DisplayFuelTransState.FuelTransClosed));

            FiscalRegs = new ObservableCollection<DesignFiscalRegistryViewModel>();
            FiscalRegs.Add(new DesignFiscalRegistryViewModel() { Id = 1, ShiftOpenTime = "09:37" });
            FiscalRegs.Add(new DesignFiscalRegistryViewModel() { Id = 2, ShiftOpenTime = "12:46" });

            Tanks = new ObservableCollection<DesignFuelTankViewModel>();
            Tanks.Add(new DesignFuelTankViewModel(1, "A-92", "#A00505", 37307.14285714286, 0.7));
            Tanks.Add(new DesignFuelTankViewModel(2, "A-95", "#116902", 13846.666666666668, 0.3));
            Tanks.Add(new DesignFuelTankViewModel(3, "A-98", "#083DB2", 15890, 0.6));

            MineBasketsCount = 1;
            NotMineBasketsCount = 89;
            ClosedBasketsCount = 1024;
        }
    }
}
