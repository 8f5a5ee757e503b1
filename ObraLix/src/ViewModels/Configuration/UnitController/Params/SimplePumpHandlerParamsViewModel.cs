/*
 * Edits the simple pump handler settings of a unit controller and keeps the screen in step with
 * the underlying params object. The constructor stores the params and four configurators, builds a
 * selectable list for the handler kind and for each device type (pump, scanner, trade display, pay
 * mode), builds three value editors and eight editor commands, then subscribes to params events.
 * Every user choice is written back through a setter on the params object, while change events
 * flowing from the params refresh the mode flags and the per-scanner inclusion list. OnClosed
 * removes the same handlers that the constructor added.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using Catel;
using Catel.Collections;
using CoreCs.BaseTypes;
using CoreCs.Collections;
using CoreCs.Values.common;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using VelveTo.Configurator;
using ObraLix.Models.Configuration.FuelPump;
using ObraLix.Models.Configuration.PayMode;
using ObraLix.Models.Configuration.Scanner;
using ObraLix.Models.Configuration.TradeDisplay;
using ObraLix.Models.Configuration.UnitController.Params;
using ObraLix.Screens.Navigation;
using ObraLix.ViewModels.Commands.ItemEditorCommands.factories;
using LibCsMvvm.Commands;

namespace ObraLix.ViewModels.Configuration.UnitController.Params
{
    public class SimplePumpHandlerParamsViewModel : GkViewModelBase
    {
        public SimplePumpHandlerParamsViewModel(
            ISimplePumpHandlerParams Params,
            IFuelPumpConfigurator FuelPumpConfigurator,
            IScannerConfigurator ScannerConfigurator,
            ITradeDisplayConfigurator TradeDisplayConfigurator,
            IPayModeConfigurator PayModeConfigurator,
            IGasKitNavigation GasKitNavigation,
            IValueEditorFactory ValueEditorFactory,
            IItemsCollectionViewFactory AsyncItemsCollectionViewFactory,
            IItemEditorCommandFactory ItemEditorCommandFactory)
        {
            Argument.IsNotNull("Params", Params);
            Argument.IsNotNull("FuelPumpConfigurator", FuelPumpConfigurator);
            Argument.IsNotNull("ScannerConfigurator", ScannerConfigurator);
            Argument.IsNotNull("TradeDisplayConfigurator", TradeDisplayConfigurator);
            Argument.IsNotNull("PayModeConfigurator", PayModeConfigurator);
            Argument.IsNotNull("GasKitNavigation", GasKitNavigation);
            Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);
            Argument.IsNotNull("AsyncItemsCollectionViewFactory", AsyncItemsCollectionViewFactory);
            Argument.IsNotNull("ItemEditorCommandFactory", ItemEditorCommandFactory);

            // The configurator fields must be set before the Init calls below, because
            // InitScanners and ReInitScannerBindings read them.
            m_Params = Params;
            m_FuelPumpConfigurator = FuelPumpConfigurator;
            m_ScannerConfigurator = ScannerConfigurator;
            m_TradeDisplayConfigurator = TradeDisplayConfigurator;
            m_PayModeConfigurator = PayModeConfigurator;

            // The handler kinds are both the displayed items and the stored values, so the
            // selector is the identity. Picking an entry calls SetSimplePumpHandlerKind, and the
            // mode flags then update through OnSimplePumpHandlerKindUpdated.
            SimplePumpHandlerKind = AsyncItemsCollectionViewFactory
                .Create(
                    m_Params.AppropriateSimplePumpHandlerKinds,
                    m_Params.SimplePumpHandlerKind,
                    Item => Item,
                    param => m_Params.SetSimplePumpHandlerKind(param),
                    "UnitController_SetSimplePumpHandlerKind")
                .Async()
                .Build();

            InitFPumps(AsyncItemsCollectionViewFactory);
            InitScanners(AsyncItemsCollectionViewFactory);
            InitTradeDisplays(AsyncItemsCollectionViewFactory);
            InitPayModes(AsyncItemsCollectionViewFactory);
            InitParams(ValueEditorFactory);

            // Commands are built after the lists. They read only m_Params and the configurators,
            // so their order relative to the Init calls does not matter.
            InitCommands(
                ItemEditorCommandFactory,
                GasKitNavigation);

            // Реакции Params -> View
            m_Params.SimplePumpHandlerKind.ValueChanged += OnSimplePumpHandlerKindUpdated;
            // OnScannerIdsUpdated has an empty body, so a change to ScannerIdsCount has no visible
            // effect here.
            m_Params.ScannerIdsCount.ValueChanged += OnScannerIdsUpdated;
            m_Params.ScannerIds.CollectionChanged += OnScannerCollectionUpdated;
        }

        /// <summary>
        /// Removes the three subscriptions made in the constructor. Without this, the params object
        /// would keep a reference to a closed view model and keep calling into it.
        /// </summary>
        protected override void OnClosed(bool? Result)
        {
            // Реакции Params -> View
            m_Params.SimplePumpHandlerKind.ValueChanged -= OnSimplePumpHandlerKindUpdated;
            m_Params.ScannerIdsCount.ValueChanged -= OnScannerIdsUpdated;
            m_Params.ScannerIds.CollectionChanged -= OnScannerCollectionUpdated;

            base.OnClosed(Result);
        }

        public IItemsCollectionView<TUnitControllerSimplePumpHandlerKind?> SimplePumpHandlerKind { get; private set; }
        public IItemsCollectionView<IFuelPump> FPumps { get; private set; }
        public IItemsCollectionView<IScanner> Scanners { get; private set; }
        public IItemsCollectionView<ITradeDisplay> TradeDisplays { get; private set; }
        public IItemsCollectionView<IPayMode> PayModes { get; private set; }
        /// <summary>
        /// Exposes the same FastObservableCollection instance for the whole life of the view model.
        /// ReInitScannerBindings fills this collection in place and never replaces it, so a binding
        /// made once stays valid.
        /// </summary>
        public ObservableCollection<ScannersBindingContext> ScannersBinding { get { return m_ScannersBinding; } }

        public IValueEditor<bool?> IsStartPumpOnlyByCard { get; private set; }
        public IValueEditor<bool?> IsProhibitScanAfterPumpStarted { get; private set; }
        public IValueEditor<uint?> IdleTimeout { get; private set; }

        /// <summary>
        /// Reads the current kind straight from the params on every get. The value is not cached;
        /// OnSimplePumpHandlerKindUpdated raises change notifications so that bindings read it
        /// again.
        /// </summary>
        public bool IsModeStandard { get { return m_Params.SimplePumpHandlerKind.GetVal() == TUnitControllerSimplePumpHandlerKind.GKPKStandard; } }
        public bool IsModeRfid { get { return m_Params.SimplePumpHandlerKind.GetVal() == TUnitControllerSimplePumpHandlerKind.GKPKHandleRfid; } }
        /// <summary>
        /// True for exactly two kinds, GKPKStandard and GKPKHandleRfid. Any other kind value makes
        /// all three flags false.
        /// </summary>
        public bool IsAnyMode { get { return IsModeStandard || IsModeRfid; } }

        /// <summary>
        /// Builds four pairs of commands, one pair for each device reference. In each pair, the
        /// AddAndOpen command creates an item through the configurator, opens that item's window
        /// through navigation, and passes the new item to the params setter. It can run only when
        /// the params value named in CheckCanEdit allows editing. The Open command opens the item
        /// that the params value currently refers to.
        /// </summary>
        private void InitCommands(
            IItemEditorCommandFactory ItemEditorCommandFactory,
            IGasKitNavigation GasKitNavigation)
        {
            RegisterCommand(AddAndOpenFPumpIdEditor =
                ItemEditorCommandFactory
                    .Create(m_FuelPumpConfigurator, Param => GasKitNavigation.Window.Cfg.FuelPump(Param), "AddAndOpenFPumpIdEditor")
                    .OnItemAdded(m_Params.SetFPumpId)
                    .CheckCanEdit(m_Params.FPumpId)
                    .Build());

            RegisterCommand(OpenFPumpIdEditor =
              ItemEditorCommandFactory
                  .Create(m_FuelPumpConfigurator, Param => GasKitNavigation.Window.Cfg.FuelPump(Param), "OpenFPumpIdEditor")
                  .OpenItem(m_Params.FPumpId)
                  .Build());

            // The scanner pair works on the single scanner reference, SingleScannerId. A newly
            // added scanner goes through SetScannerIdsReplace, the same setter that the Scanners
            // list uses.
            RegisterCommand(AddAndOpenScannerIdEditor =
                ItemEditorCommandFactory
                    .Create(m_ScannerConfigurator, Param => GasKitNavigation.Window.Cfg.Scanner(Param), "AddAndOpenScannerIdEditor")
                    .OnItemAdded(m_Params.SetScannerIdsReplace)
                    .CheckCanEdit(m_Params.SingleScannerId)
                    .Build());

            RegisterCommand(OpenScannerIdEditor =
                ItemEditorCommandFactory
                    .Create(m_ScannerConfigurator, Param => GasKitNavigation.Window.Cfg.Scanner(Param), "OpenScannerIdEditor")
                    .OpenItem(m_Params.SingleScannerId)
                    .Build());


            RegisterCommand(AddAndOpenTradeDisplayIdEditor =
                ItemEditorCommandFactory
                    .Create(m_TradeDisplayConfigurator, Param => GasKitNavigation.Window.Cfg.TradeDisplay(Param), "AddAndOpenTradeDisplayIdEditor")
                    .OnItemAdded(m_Params.SetTradeDisplayId)
                    .CheckCanEdit(m_Params.TradeDisplayId)
                    .Build());

            RegisterCommand(OpenTradeDisplayIdEditor =
                ItemEditorCommandFactory
                    .Create(m_TradeDisplayConfigurator, Param => GasKitNavigation.Window.Cfg.TradeDisplay(Param), "OpenTradeDisplayIdEditor")
                    .OpenItem(m_Params.TradeDisplayId)
                    .Build());


            RegisterCommand(AddAndOpenDefaultPayModeIdEditor =
                ItemEditorCommandFactory
                    .Create(m_PayModeConfigurator, Param => GasKitNavigation.Window.Cfg.PayMode(Param), "AddAndOpenDefaultPayModeIdEditor")
                    .OnItemAdded(m_Params.SetDefaultPayModeId)
                    .CheckCanEdit(m_Params.DefaultPayModeId)
                    .Build());

            RegisterCommand(OpenDefaultPayModeIdEditor =
               ItemEditorCommandFactory
                   .Create(m_PayModeConfigurator, Param => GasKitNavigation.Window.Cfg.PayMode(Param), "OpenDefaultPayModeIdEditor")
                   .OpenItem(m_Params.DefaultPayModeId)
                   .Build());
        }

        public ICommand AddAndOpenFPumpIdEditor { get; private set; }
        public ICommand OpenFPumpIdEditor { get; private set; }

        public ICommand AddAndOpenScannerIdEditor { get; private set; }
        public ICommand OpenScannerIdEditor { get; private set; }

        public ICommand AddAndOpenTradeDisplayIdEditor { get; private set; }
        public ICommand OpenTradeDisplayIdEditor { get; private set; }

        public ICommand AddAndOpenDefaultPayModeIdEditor { get; private set; }
        public ICommand OpenDefaultPayModeIdEditor { get; private set; }


        /// <summary>
        /// Each Init method follows the same pattern. It releases any earlier mapping, builds a new
        /// one, registers it for disposal with the view model, and then wraps the mapping's items
        /// in a selectable list. On the constructor call, the mapping field is still null when
        /// DestroyDisposable receives it.
        /// </summary>
        private void InitFPumps(
            IItemsCollectionViewFactory AsyncItemsCollectionViewFactory)
        {
            DestroyDisposable(m_FPumpMap);
            // The mapping is built from the configurator's full item set, the params' appropriate
            // ids and a predicate that matches an item to an id by equal Id. The pump mapping
            // passes null as the last argument. The scanner, trade display and pay mode mappings
            // instead pass a one-item list holding their Null instance.
            m_FPumpMap = ItemsCollectionMappingFactory<IFuelPump, Id<CPump>>.CreateUniq(
                m_FuelPumpConfigurator.Items,
                m_Params.AppropriateFuelPumps,
                (Reg, Id) => Reg.Id == Id,
                null);
            RegisterDisposable(m_FPumpMap);

            // The current selection comes from FPumpId. The selector turns a chosen pump back into
            // its Id, and that Id is passed to SetFPumpId.
            FPumps = AsyncItemsCollectionViewFactory
                .Create(
                    m_FPumpMap.Items,
                    m_Params.FPumpId,
                    FPump => FPump.Id,
                    Id => m_Params.SetFPumpId(Id),
                    "SimplePumpHandler_SetFPumpId")
                .Async()
                .Build();
        }

        private void InitScanners(
            IItemsCollectionViewFactory AsyncItemsCollectionViewFactory)
        {
            DestroyDisposable(m_ScannerMap);
            m_ScannerMap = ItemsCollectionMappingFactory<IScanner, Id<CScanner>>.CreateUniq(
                m_ScannerConfigurator.Items,
                m_Params.AppropriateScanners,
                (Reg, Id) => Reg.Id == Id,
                new List<IScanner> { NullScanner.Instance });
            RegisterDisposable(m_ScannerMap);

            // Selection reads SingleScannerId but writes through SetScannerIdsReplace. A choice
            // made here therefore goes to ScannerIds, the same collection that ScannersBinding
            // reflects.
            Scanners = AsyncItemsCollectionViewFactory
                .Create(
                    m_ScannerMap.Items,
                    m_Params.SingleScannerId,
                    Scanner => Scanner.Id,
                    Id => m_Params.SetScannerIdsReplace(Id),
                    "SimplePumpHandler_SetScannerIdsReplace")
                .Async()
                .Build();

            // Fills ScannersBinding for the first time. After this, the bindings are rebuilt only
            // when the ScannerIds collection changes.
            ReInitScannerBindings();
        }

        private void InitTradeDisplays(
            IItemsCollectionViewFactory AsyncItemsCollectionViewFactory)
        {
            DestroyDisposable(m_TradeDisplayMap);
            m_TradeDisplayMap = ItemsCollectionMappingFactory<ITradeDisplay, Id<CTradeDisplay>>.CreateUniq(
                m_TradeDisplayConfigurator.Items,
                m_Params.AppropriateTradeDisplays,
                (Reg, Id) => Reg.Id == Id,
                new List<ITradeDisplay> { NullTradeDisplay.Instance });
            RegisterDisposable(m_TradeDisplayMap);

            TradeDisplays = AsyncItemsCollectionViewFactory
                .Create(
                    m_TradeDisplayMap.Items,
                    m_Params.TradeDisplayId,
                    TradeDisplay => TradeDisplay.Id,
                    Id => m_Params.SetTradeDisplayId(Id),
                    "SimplePumpHandler_SetTradeDisplayId")
                .Async()
                .Build();
        }

        private void InitPayModes(
           IItemsCollectionViewFactory AsyncItemsCollectionViewFactory)
        {
            DestroyDisposable(m_PayModeMap);
            m_PayModeMap = ItemsCollectionMappingFactory<IPayMode, Id<CPayMode>>.CreateUniq(
                m_PayModeConfigurator.Items,
                m_Params.AppropriatePayModes,
                (Reg, Id) => Reg.Id == Id,
                new List<IPayMode> { NullPayMode.Instance });
            RegisterDisposable(m_PayModeMap);

            // The pay mode list is bound to DefaultPayModeId. A choice made here sets only the
            // default pay mode.
            PayModes = AsyncItemsCollectionViewFactory
                .Create(
                    m_PayModeMap.Items,
                    m_Params.DefaultPayModeId,
                    PayMode => PayMode.Id,
                    Id => m_Params.SetDefaultPayModeId(Id),
                    "SimplePumpHandler_SetDefaultPayModeId")
                .Async()
                .Build();
        }

        /// <summary>
        /// Each editor pairs a params value with its setter and a name string, and edits go through
        /// the setter asynchronously.
        /// </summary>
        private void InitParams(IValueEditorFactory ValueEditorFactory)
        {
            IsStartPumpOnlyByCard = ValueEditorFactory
                .Create(
                    m_Params.IsStartPumpOnlyByCard,
                    param => m_Params.SetIsStartPumpOnlyByCard(param),
                    "SimplePumpHandler_SetIsStartPumpOnlyByCard")
                .Async()
                .Build();

            IsProhibitScanAfterPumpStarted = ValueEditorFactory
                .Create(
                    m_Params.IsProhibitScanAfterPumpStarted,
                    param => m_Params.SetIsProhibitScanAfterPumpStarted(param),
                    "SimplePumpHandler_SetIsProhibitScanAfterPumpStarted")
                .Async()
                .Build();

            // The editor reads and writes IdleTimeoutSec, so its value is a count of seconds and
            // not a time span. For example, a value of 30 is passed unchanged to
            // SetIdleTimeoutSec.
            IdleTimeout = ValueEditorFactory
                .Create(
                    m_Params.IdleTimeoutSec,
                    param => m_Params.SetIdleTimeoutSec(param),
                    "SimplePumpHandler_SetIdleTimeout")
                .Async()
                .Build();
        }

        /// <summary>
        /// Clears the list and rebuilds it with one context for each scanner in the configurator.
        /// This covers every scanner, not only those in the mapped list. Each context is marked as
        /// included when ScannerIds contains that scanner's Id. For example, if the configurator
        /// holds scanners A, B and C and ScannerIds holds only B, the list gets three contexts and
        /// only B is marked.
        /// </summary>
        private void ReInitScannerBindings()
        {
            // Suspending change notifications keeps bound views from reacting to each Clear and
            // Add call one at a time while the list is being rebuilt.
            using (m_ScannersBinding.SuspendChangeNotifications())
            {
                m_ScannersBinding.Clear();
                foreach (var _Scanner in m_ScannerConfigurator.Items)
                {
                    var _IsIncludedScanner = m_Params.ScannerIds.Contains(_Scanner.Id);
                    // A fresh ValidatableValue is made for each scanner. It takes its edit, view,
                    // edited and validation state from ScannerIdsCount, so every row in the list
                    // shares the permissions of the scanner count value.
                    var _IsIncludedScannerCanEdit = new ValidatableValue<bool>();
                    _IsIncludedScannerCanEdit.UpdateValue(
                            _IsIncludedScanner,
                            m_Params.ScannerIdsCount.CanEdit,
                            m_Params.ScannerIdsCount.CanView,
                            m_Params.ScannerIdsCount.IsEdited,
                            m_Params.ScannerIdsCount.ValidationResult);
                    m_ScannersBinding.Add(new ScannersBindingContext(_Scanner, m_Params, _IsIncludedScannerCanEdit));
                }
            }
        }

        private void OnSimplePumpHandlerKindUpdated(object Sender, EventArgs E)
        {
            // The three flags are computed properties with no setter. Raising these notifications
            // is the only way their bindings learn that the kind has changed.
            RaisePropertyChanged(() => IsModeStandard);
            RaisePropertyChanged(() => IsModeRfid);
            RaisePropertyChanged(() => IsAnyMode);
        }

        private void OnScannerIdsUpdated(object Sender, EventArgs EventArgs)
        {
        }

        private void OnScannerCollectionUpdated(object Sender, NotifyCollectionChangedEventArgs E)
        {
            // Rebuilds every context on any change to ScannerIds, whatever the change is, so the
            // inclusion marks always match the current collection.
            ReInitScannerBindings();
        }

        private readonly ISimplePumpHandlerParams m_Params;
        private readonly IFuelPumpConfigurator m_FuelPumpConfigurator;
        private readonly IScannerConfigurator m_ScannerConfigurator;
        private readonly ITradeDisplayConfigurator m_TradeDisplayConfigurator;
        private readonly IPayModeConfigurator m_PayModeConfigurator;

        /// <summary>
        /// These mappings are recreated by the Init methods. The view model disposes each one
        /// through RegisterDisposable and DestroyDisposable, not through the readonly fields above.
        /// </summary>
        private IItemsCollectionMapping<IFuelPump> m_FPumpMap;
        private IItemsCollectionMapping<IScanner> m_ScannerMap;
        private IItemsCollectionMapping<ITradeDisplay> m_TradeDisplayMap;
        private IItemsCollectionMapping<IPayMode> m_PayModeMap;
        private readonly FastObservableCollection<ScannersBindingContext> m_ScannersBinding = new FastObservableCollection<ScannersBindingContext>();
    }
}
