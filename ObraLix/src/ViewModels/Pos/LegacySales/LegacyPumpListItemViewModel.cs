/*
 * Presents one legacy fuel pump as a list-item view model for a Catel MVVM view. The pump passed
 * to the constructor becomes the LegacyPump model, and Catel's ViewModelToModel mapping fills
 * price, pressure, sum, volume and Id from it. The flag and state properties instead return the
 * pump's own IValue objects directly. A mapper keyed by the pump's fuel kind id feeds the FuelKind
 * model, and FuelColor is mapped from that model's Color. Nozzle selection runs through an
 * asynchronous collection view whose callback fetches nozzle data on the dispatcher before calling
 * SetNozzle on the pump.
 */
using System.Windows.Media;



using LibCoreCli;

using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.LegacySales;
using ObraLix.Models.Pos.Sales;


using CoreCs.Values.common.Value;

using LibCsServices.KeyboardNavigation;

using CoreCs.Units.common.v2.concrete;
using CoreCs.BaseTypes;
using CoreCs.Services;

using Catel;
using Catel.MVVM;
using CoreCs.Collections;


namespace ObraLix.ViewModels.Pos.LegacySales
{
    public class LegacyPumpListItemViewModel :
        GkViewModelBase
    {
        private readonly IFuelKindsManager m_FuelKindsManager;

        private readonly IFuelTanksManager m_FuelTanksManager;


        /// <summary>
        /// Backs the private FuelKind model; FuelColor reads through it, so FuelColor changes
        /// whenever this value is replaced.
        /// </summary>
        public static readonly Catel.Data.PropertyData FuelKindProperty = Catel.Data.ModelBase.RegisterProperty<
            LegacyPumpListItemViewModel, 
            IFuelKind>(
            model => model.FuelKind);

        public static readonly Catel.Data.PropertyData FuelColorProperty = Catel.Data.ModelBase.RegisterProperty<
            LegacyPumpListItemViewModel, Color>(
            model => model.FuelColor);

        public static readonly Catel.Data.PropertyData LegacyPumpProperty = Catel.Data.ModelBase.RegisterProperty<
            LegacyPumpListItemViewModel, 
            ILegacyPump>(
            model => model.LegacyPump);

        /// <summary>
        /// Registered by name and type rather than by expression, unlike its neighbours, so the
        /// string must stay "Id" to match the Id property below.
        /// </summary>
        public static readonly Catel.Data.PropertyData IdProperty = Catel.Data.ModelBase.RegisterProperty(
            "Id", 
            typeof(Id<CPump>));

        /// <summary>
        /// The Display* registrations hold values that Catel fills from the same-named pump
        /// members; their properties have getters only.
        /// </summary>
        public static readonly Catel.Data.PropertyData DisplayPriceProperty = Catel.Data.ModelBase.RegisterProperty<
            LegacyPumpListItemViewModel, 
            IPrice>(
            model => model.DisplayPrice);

        public static readonly Catel.Data.PropertyData DisplayPressureProperty = Catel.Data.ModelBase.RegisterProperty<
            LegacyPumpListItemViewModel, 
            IPressure>(
            model => model.DisplayPressure);

        public static readonly Catel.Data.PropertyData DisplaySumProperty = Catel.Data.ModelBase.RegisterProperty<
            LegacyPumpListItemViewModel, 
            ISum>(
            model => model.DisplaySum);

        public static readonly Catel.Data.PropertyData DisplayVolumeProperty = Catel.Data.ModelBase.RegisterProperty<
            LegacyPumpListItemViewModel, 
            IVolume>(
            model => model.DisplayVolume);

        /// <summary>
        /// Assigned once in the constructor and kept so it can be registered for disposal.
        /// </summary>
        private Models.Common.ManagerBasedItemMapper<IFuelKind, CFuelKind> m_FuelKindMapper = null;

        public LegacyPumpListItemViewModel(
            ILegacyPump LegacyPump, 
            IFuelKindsManager FuelKindsManager, 
            IFuelTanksManager FuelTanksManager, 
            IItemsCollectionViewFactory BlockingItemsCollectionViewFactory, 
            IDispatcherService DispatcherService)
        {
            // Every dependency is checked before any is used, so a null argument fails before the
            // Nozzles view or the mapper is built.
            Argument.IsNotNull("FuelKindsManager", FuelKindsManager);
            Argument.IsNotNull("LegacyPump", LegacyPump);
            Argument.IsNotNull("DispatcherService", DispatcherService);
            Argument.IsNotNull("BlockingItemsCollectionViewFactory", BlockingItemsCollectionViewFactory);
            Argument.IsNotNull("FuelTanksManager", FuelTanksManager);

            m_FuelKindsManager = FuelKindsManager;
            m_FuelTanksManager = FuelTanksManager;

            this.LegacyPump = LegacyPump;
            // Set once here; unlike the Display* values, it is not a Catel-registered property.
            DisplayFuelingProgress = LegacyPump.LegacyFillingPercent;

            // Builds the nozzle view over the pump's nozzles, starting from its selected nozzle
            // number and using Nozzle.Num.GetVal() as each nozzle's key. The param callback runs
            // GetSetNozzleData on the dispatcher through InvokeWithResult and hands the result to
            // SetNozzle. The string names that operation, and Async() is applied before Build().
            Nozzles = BlockingItemsCollectionViewFactory.Create(
                    this.LegacyPump.Nozzles,
                    this.LegacyPump.SelectedNozzleNum,
                    Nozzle => Nozzle.Num.GetVal(),
                    param =>
                        this.LegacyPump.SetNozzle(DispatcherService.InvokeWithResult(() => this.LegacyPump.GetSetNozzleData(param))),
                    "LegacyPump_SetNozzle")
                            .Async()
                            .Build();
            // Checks the factory's result, so a builder that yields null fails during construction
            // rather than later in the view.
            Argument.IsNotNull("Nozzles", Nozzles);

            // Created last, after LegacyPump is set. It receives the pump's fuel kind id,
            // NullFuelKind.Instance as its fallback, and a callback that is the only writer of
            // FuelKind in this class. RegisterDisposable ties the mapper's lifetime to this view
            // model.
            RegisterDisposable(m_FuelKindMapper = new Models.Common.ManagerBasedItemMapper<IFuelKind, CFuelKind>(
                LegacyPump.FuelKindId,
                NullFuelKind.Instance, Kind => FuelKind = Kind, FuelKindsManager));
        }

        /// <summary>
        /// The Model attribute lets Catel link mapped properties to this value; it is private, and
        /// the view reaches it only through FuelColor.
        /// </summary>
        [Model] private IFuelKind FuelKind
        {
            get { return GetValue<IFuelKind>(FuelKindProperty); }
            set { SetValue(FuelKindProperty, value); }
        }

        /// <summary>
        /// Assigned in the constructor before Nozzles and the fuel kind mapper read it.
        /// </summary>
        [Model] private ILegacyPump LegacyPump
        {
            get { return GetValue<ILegacyPump>(LegacyPumpProperty); }
            set { SetValue(LegacyPumpProperty, value); }
        }

        public IValue<double> DisplayFuelingProgress { get; private set; }

        [ViewModelToModel("LegacyPump")]
        public IPrice DisplayPrice
        {
            get { return GetValue<IPrice>(DisplayPriceProperty); }
        }

        [ViewModelToModel("LegacyPump")]
        public IPressure DisplayPressure
        {
            get { return GetValue<IPressure>(DisplayPressureProperty); }
        }

        [ViewModelToModel("LegacyPump")]
        public ISum DisplaySum
        {
            get { return GetValue<ISum>(DisplaySumProperty); }
        }

        [ViewModelToModel("LegacyPump")]
        public IVolume DisplayVolume
        {
            get { return GetValue<IVolume>(DisplayVolumeProperty); }
        }

        /// <summary>
        /// Pass-through properties: each returns the pump's IValue object itself. None is
        /// Catel-registered, and none raises a property change of its own.
        /// </summary>
        public IValue<bool> IsLocked
        {
            get { return LegacyPump.IsLocked; }
        }

        public IValue<bool> IsOverfill
        {
            get { return LegacyPump.IsOverfill; }
        }

        public IValue<bool> IsLegacyPumpBusy
        {
            get { return LegacyPump.IsLegacyPumpBusy; }
        }

        public IValue<bool> IsChequeStarted
        {
            get { return LegacyPump.IsChequeStarted; }
        }

        public IValue<bool> IsChequeDone
        {
            get { return LegacyPump.IsChequeDone; }
        }

        public IValue<bool> IsOrderByVolume
        {
            get { return LegacyPump.IsOrderByVolume; }
        }

        public IValue<bool> IsOrderBySum
        {
            get { return LegacyPump.IsOrderBySum; }
        }

        public IValue<LegacyPumpStates> State
        {
            get { return LegacyPump.State; }
        }

        public IValue<bool> IsFullTank
        {
            get { return LegacyPump.IsFullTank; }
        }

        public IValue<IBasket> Basket
        {
            get { return LegacyPump.Basket; }
        }

        public IValue<Num<CPump>> Num
        {
            get { return LegacyPump.Num; }
        }

        public IValue<bool> IsDisplayPressure
        {
            get { return LegacyPump.IsDisplayPressure; }
        }

        public IValue<bool> IsDisplayFakePressure
        {
            get { return LegacyPump.IsDisplayFakePressure; }
        }

        /// <summary>
        /// Maps to the Color member of the FuelKind model, so it follows whatever the fuel kind
        /// mapper sets, including NullFuelKind.Instance.
        /// </summary>
        [ViewModelToModel("FuelKind", "Color")]
        public Color FuelColor
        {
            get { return GetValue<Color>(FuelColorProperty); }
        }


        /// <summary>
        /// Set once in the constructor and checked there to be non-null.
        /// </summary>
        public IItemsCollectionView<IFuelNozzle> Nozzles
        { get; private set; }

        /// <summary>
        /// Mapped from the pump's Id member through IdProperty, the one registration made by name
        /// string.
        /// </summary>
        [ViewModelToModel("LegacyPump")]
        public Id<CPump> Id
        {
            get { return GetValue<Id<CPump>>(IdProperty); }
        }

    }
}
