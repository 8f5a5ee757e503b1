/*
 * Sets up a fuel-tank list and an editing target with fixed numbers. The configurator puts one
 * default tank into Items and one read-only fuel kind into FuelKinds. It builds SelectedItem as a
 * separate tank object with Id 777, so SelectedItem is not among Items. DesignFuelTankViewModel
 * has three constructors that fill different sets of properties.
 */
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Data;
using Catel.MVVM;
using CoreCs.BaseTypes;
using GasKitUI.ViewModels.Configuration.FuelKind;

namespace GasKitUI.ViewModels.Configuration.FuelTank
{
    #region << Using >>

    #endregion

    [ExcludeFromCodeCoverage]
    internal class DesignFuelTankConfiguratorViewModel
    {
        /// <summary>
        /// AddItem and RemoveFuelTank are never assigned here and stay null.
        /// </summary>
        public Command AddItem { get; private set; }
        public Command RemoveFuelTank { get; private set; }
        public ListCollectionView Items { get; set; }
        public ListCollectionView FuelKinds { get; set; }
        public DesignFuelTankViewModel SelectedItem { get; set; }
        public DesignFuelTankConfiguratorViewModel()
        {
            var vm = new ObservableCollection<DesignFuelTankViewModel>();
            vm.Add(new DesignFuelTankViewModel());
            Items = new ListCollectionView(vm);

            var temp = new ObservableCollection<DesignFuelKindReadOnlyViewModel>();
            temp.Add(new DesignFuelKindReadOnlyViewModel());
            FuelKinds = new ListCollectionView(temp);

            SelectedItem = new DesignFuelTankViewModel();
            SelectedItem.FuelKind = new DesignFuelKindViewModel();
            SelectedItem.Id = 777;
        }
    }

    [ExcludeFromCodeCoverage]
    internal class DesignFuelTankViewModel
    {
        public int Id { get; set; }
        public DesignFuelKindViewModel FuelKind { get; set; }
        public Id<CFuelKind> FuelKindId { get; set; }
        public double MaxLevel { get; set; }
        public double MaxVolume { get; set; }
        public double MinLevel { get; set; }
        public double MinVolume { get; set; }
        public double AlarmVolume { get; set; }
        /// <summary>
        /// With no arguments C# binds to the parameterless constructor below, so this one runs only
        /// when an Id is passed explicitly. Both set identical limits: levels 15 to 250, volumes
        /// 800 to 30000, and an alarm volume of 1500.
        /// </summary>
        public DesignFuelTankViewModel(int Id = 1)
        {
            this.Id = Id;
            FuelKind = new DesignFuelKindViewModel();
            FuelKindId = new Id<CFuelKind>(1);
            MaxLevel = 250;
            MaxVolume = 30000;
            MinLevel = 15;
            MinVolume = 800;
            AlarmVolume = 1500;
        }

        public DesignFuelTankViewModel()
        {
            Id = 1;
            FuelKind = new DesignFuelKindViewModel();
            FuelKindId = new Id<CFuelKind>(1);
            MaxLevel = 250;
            MaxVolume = 30000;
            MinLevel = 15;
            MinVolume = 800;
            AlarmVolume = 1500;
        }

        /// <summary>
        /// Sets only Id and FuelKind, with FuelName going into the kind's ShortName, so FuelKindId
        /// keeps its default and every level and volume field stays 0.
        /// </summary>
        public DesignFuelTankViewModel(int Id, string FuelName, string Color)
        {
            this.Id = Id;
            FuelKind = new DesignFuelKindViewModel(FuelName, Color);
        }
    }
}
