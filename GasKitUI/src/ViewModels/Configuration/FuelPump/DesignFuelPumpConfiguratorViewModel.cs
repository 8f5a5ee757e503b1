/*
 * Builds a nested sample tree of fuel pumps, their nozzles and the tanks each nozzle can reach,
 * exposed through WPF ListCollectionView wrappers so each list has a current item. The
 * configurator creates its pumps with object initializers, which run after each pump's own
 * constructor and overwrite its Num and Nozzles. Each nozzle chains to its parameterless
 * constructor, so every nozzle gets fresh tank instances before its pump and nozzle numbers are
 * set.
 */
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Data;
using GasKitUI.ViewModels.Helpers;

namespace GasKitUI.ViewModels.Configuration.FuelPump
{
    #region << Using >>

    #endregion

    [ExcludeFromCodeCoverage]
    internal class DesignFuelPumpConfiguratorViewModel
    {
        public ListCollectionView Items { get; set; }
        public DesignFuelPumpConfiguratorViewModel()
        {
            // Nozzle arguments are (pump, nozzle number): pump 1 gets nozzles 1 to 3, and pump 2
            // gets nozzles 1 and 2.
            var nozzleList1 = new ObservableCollection<DesignNozzleViewModel>
                { new DesignNozzleViewModel(1, 1),
                    new DesignNozzleViewModel(1, 2),
                    new DesignNozzleViewModel(1, 3)};
            var nozzleList2 = new ObservableCollection<DesignNozzleViewModel>
                { new DesignNozzleViewModel(2, 1),
                    new DesignNozzleViewModel(2, 2)};

            // These initializer values replace what DesignFuelPumpViewModel's constructor set, so
            // for these pumps its two-nozzle list and its chosen current nozzle are discarded.
            var vm = new ObservableCollection<DesignFuelPumpViewModel>
                {
                    new DesignFuelPumpViewModel {Num = new DummyValue<int>(1), Nozzles = new ListCollectionView(nozzleList1)},
                    new DesignFuelPumpViewModel {Num = new DummyValue<int>(2), Nozzles = new ListCollectionView(nozzleList2)},
                };
            Items = new ListCollectionView(vm);
            // Makes the second pump, Num 2 with two nozzles, the current item of Items.
            Items.MoveCurrentToLast();
        }
    }

    [ExcludeFromCodeCoverage]
    internal class DesignNozzleViewModel
    {
        public int PumpId { get; set; }
        public int Num { get; set; }
        public Configuration.FuelTank.DesignFuelTankViewModel FuelTank { get; set; }
        public ListCollectionView LinkedTanks { get; set; }

        /// <summary>
        /// Sets nozzle 2 on pump 1, a current tank with Id 1 and three linked tanks with Ids 1 to
        /// 3. Each call creates new tank objects, so no two nozzles share them.
        /// </summary>
        public DesignNozzleViewModel()
        {
            PumpId = 1;
            Num = 2;
            FuelTank = new Configuration.FuelTank.DesignFuelTankViewModel(1);
            var linkedTanksList = new ObservableCollection<Configuration.FuelTank.DesignFuelTankViewModel>()
            {
                new Configuration.FuelTank.DesignFuelTankViewModel(1),
                new Configuration.FuelTank.DesignFuelTankViewModel(2),
                new Configuration.FuelTank.DesignFuelTankViewModel(3)
            };
            LinkedTanks = new ListCollectionView(linkedTanksList);
        }
        /// <summary>
        /// Runs the parameterless constructor first through this(), then overwrites only PumpId and
        /// Num and keeps the default tanks.
        /// </summary>
        public DesignNozzleViewModel(int PumpId, int Num):this()
        {
            this.PumpId = PumpId;
            this.Num = Num;
        }
    }

    [ExcludeFromCodeCoverage]
    internal class DesignFuelPumpViewModel
    {
        public DummyValue<int> Num { get; set; }
        public DummyValue<uint> Address { get; set; }
        public ListCollectionView Nozzles { get; set; }
        public DesignNozzleLinkToTanksViewModel SelectedNozzle { get; set; }
        public Catel.MVVM.Command AddNozzle { get; set; }
        public Params.DesignAzt20ParamsViewModel Params { get; set; }
        public ListCollectionView Channels { get; set; }
        public int AutoStartDelay { get; set; }
        public DummyValue<int> ComPortNumber { get; set; }
        public DummyValue<string> ModuleComment { get; set; }
        public DummyValue<VelveTo.Configurator.TPumpProtocols> Protocol { get; set; }
        public double? PriceScale { get; set; }
        public System.Collections.Generic.List<double?> PriceScales { get; set; }
        public DummyValue<bool> IsLocked { get; set; }
        public System.Windows.Input.ICommand CheckConnection{ get; set; }
        public System.Windows.Input.ICommand StopCheckingConnection{ get; set; }
        public bool IsCheckRunning { get; set; }
        public DummyValue<double?> FullTankMoneyLimit { get; set; }
        public DummyValue<double?> FullTankVolumeLimit { get; set; }
        public FuelPumpChannel.DesignFuelPumpChannelDescriptionViewModel Channel { get; set; }
        /// <summary>
        /// The commands, the full-tank limits and IsCheckRunning keep their defaults of null or
        /// false, and only the properties assigned below get sample values.
        /// </summary>
        public DesignFuelPumpViewModel()
        {
            Num = new DummyValue<int>(4);
            Address = new DummyValue<uint>(2);
            IsLocked = new DummyValue<bool>(false);
            AutoStartDelay = 30;

            var nozzles = new ObservableCollection<DesignNozzleViewModel>
                { new DesignNozzleViewModel(1, 2),
                new DesignNozzleViewModel(2, 3)};
            Nozzles = new ListCollectionView(nozzles);
            // Moves the current nozzle from the first item to the second, the one with PumpId 2
            // and Num 3.
            Nozzles.MoveCurrentTo(nozzles[1]);

            // Both channels share the same first two arguments and differ only in protocol, and
            // the first one becomes current.
            var channelList = new ObservableCollection<FuelPumpChannel.DesignFuelPumpChannelViewModel>
                {
                    new FuelPumpChannel.DesignFuelPumpChannelViewModel(1, false, VelveTo.Configurator.TPumpProtocols.PPAzt20),
                    new FuelPumpChannel.DesignFuelPumpChannelViewModel(1, false, VelveTo.Configurator.TPumpProtocols.Atgss)
                };
            Channels = new ListCollectionView(channelList);
            Channels.MoveCurrentTo(channelList[0]);
            // SelectedNozzle is a separate DesignNozzleLinkToTanksViewModel built from (2, 3), not
            // an element of Nozzles.
            SelectedNozzle = new DesignNozzleLinkToTanksViewModel(2, 3);
            Params = new Params.DesignAzt20ParamsViewModel();

            PriceScales = new System.Collections.Generic.List<double?>
                {
                    0.1, 1, 10
                };

            // PriceScale is 1, which equals the middle entry of PriceScales.
            PriceScale = 1;
            ModuleComment = new DummyValue<string>("Debug Pumps");
            ComPortNumber = new DummyValue<int>(1);
            // Protocol is ADP even though the channels above use PPAzt20 and Atgss, and nothing
            // here ties these values together.
            Protocol = new DummyValue<VelveTo.Configurator.TPumpProtocols>(VelveTo.Configurator.TPumpProtocols.ADP);
            Channel = new GasKitUI.ViewModels.Configuration.FuelPumpChannel.DesignFuelPumpChannelDescriptionViewModel();
        }
    }
}
