/*
 * Edits the parameters of a payment terminal controller. The constructor builds an idle timeout
 * editor, pick lists for the terminal and the default pay mode, a per-pump selection list and four
 * editor commands, then subscribes to the parameters' pump events. Each pick list is fed by a
 * mapping over a configurator's items, matched against the parameters' appropriate ids. A null
 * placeholder entry is added to that mapping. The pump list is rebuilt from scratch whenever the
 * parameters' pump id collection changes. The subscriptions made in the constructor are removed in
 * OnClosed.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using Catel;
using Catel.Collections;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Collections;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using ObraLix.Models.Configuration.FuelPump;
using ObraLix.Models.Configuration.PayMode;
using ObraLix.Models.Configuration.TsTerminal;
using ObraLix.Models.Configuration.UnitController.Params;
using ObraLix.Screens.Navigation;
using ObraLix.ViewModels.Commands.ItemEditorCommands.factories;
using LibCommonCs.Values.ValueEditor.factories;
using LibCsMvvm.Commands;

namespace ObraLix.ViewModels.Configuration.UnitController.Params
{
    /// <summary>
    /// View-Model параметров контроллера платёжного терминала
    /// </summary>
    public class TsTerminalParamsViewModel : GkViewModelBase
    {
        private readonly ITsTerminalParams m_Params;
        private readonly ITsTerminalConfigurator m_TsTerminalConfigurator;
        private readonly IPayModeConfigurator m_PayModeConfigurator;
        private readonly IFuelPumpConfigurator m_FuelPumpConfigurator;
        private IItemsCollectionMapping<ITsTerminal> m_TsTerminalMap;
        private IItemsCollectionMapping<IPayMode> m_PayModeMap;
        private readonly FastObservableCollection<FuelPumpsBindingContext> m_FuelPumpsBinding = new FastObservableCollection<FuelPumpsBindingContext>();

        /// <summary>
        /// The fields must be assigned before the Init calls, because ReInitPumps reads
        /// m_FuelPumpConfigurator and m_Params.
        /// </summary>
        public TsTerminalParamsViewModel(ITsTerminalParams Params, ITsTerminalConfigurator TsTerminalConfigurator, IFuelPumpConfigurator FuelPumpConfigurator, IPayModeConfigurator PayModeConfigurator, IGasKitNavigation GasKitNavigation, IValueEditorFactory ValueEditorFactory, IItemsCollectionViewFactory AsyncItemsCollectionViewFactory, IItemEditorCommandFactory ItemEditorCommandFactory)
        {
            Argument.IsNotNull("Params", Params);
            Argument.IsNotNull("TsTerminalConfigurator", TsTerminalConfigurator);
            Argument.IsNotNull("FuelPumpConfigurator", FuelPumpConfigurator);
            Argument.IsNotNull("PayModeConfigurator", PayModeConfigurator);
            Argument.IsNotNull("GasKitNavigation", GasKitNavigation);
            Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);
            Argument.IsNotNull("AsyncItemsCollectionViewFactory", AsyncItemsCollectionViewFactory);
            Argument.IsNotNull("ItemEditorCommandFactory", ItemEditorCommandFactory);

            m_Params = Params;
            m_TsTerminalConfigurator = TsTerminalConfigurator;
            m_PayModeConfigurator = PayModeConfigurator;
            m_FuelPumpConfigurator = FuelPumpConfigurator;

            // The editor reads Params.IdleTimeoutSec and writes back through SetIdleTimeoutSec.
            // The string names the operation.
            IdleTimeoutSec = ValueEditorFactory
                .Create<uint?>(Params.IdleTimeoutSec, Value => Params.SetIdleTimeoutSec(Value), "TsTerminal_SetIdleTimeoutSec")
                .Async(EditorAsyncMode.Default)
                .Build();

            InitTsTerminals(AsyncItemsCollectionViewFactory);
            InitPayModes(AsyncItemsCollectionViewFactory);
            InitPumps();
            InitCommands(ItemEditorCommandFactory, GasKitNavigation);

            // Subscribing after InitPumps means the first list is built once here, not in response
            // to an event.
            m_Params.PumpIdsCount.ValueChanged += OnPumpIdsUpdated;
            m_Params.PumpIds.CollectionChanged += OnPumpCollectionUpdated;
        }

        protected override void OnClosed(bool? Result)
        {
            // Detaching here keeps the longer-lived params object from holding a reference to this
            // view model through its handlers.
            m_Params.PumpIdsCount.ValueChanged -= OnPumpIdsUpdated;
            m_Params.PumpIds.CollectionChanged -= OnPumpCollectionUpdated;
            base.OnClosed(Result);
        }

        public IValueEditor<Id<CTsTerminal>> TsTerminalId { get; private set; }

        public IValueEditor<Id<CPayMode>> DefaultPayModeId { get; private set; }

        public IValueEditor<uint?> IdleTimeoutSec { get; private set; }

        public IValueEditor<uint?> PumpIdsCount { get; private set; }

        public IItemsCollectionView<Id<CPump>> PumpIds { get; private set; }

        public IItemsCollectionView<ITsTerminal> TsTerminals { get; private set; }

        public IItemsCollectionView<IPayMode> PayModes { get; private set; }

        /// <summary>
        /// Always returns the same instance. Rebuilds change it in place, so existing bindings stay
        /// attached.
        /// </summary>
        public ObservableCollection<FuelPumpsBindingContext> FuelPumpsBinding
        {
            get { return m_FuelPumpsBinding; }
        }

        private void InitCommands(IItemEditorCommandFactory ItemEditorCommandFactory, IGasKitNavigation GasKitNavigation)
        {
            // After a terminal is added through the configurator and its window is opened,
            // OnItemAdded passes it to m_Params.SetTsTerminalId. CheckCanEdit ties the command to
            // m_Params.TsTerminalId.
            RegisterCommand(AddAndOpenTsTerminalIdEditor = ItemEditorCommandFactory
                .Create<ITsTerminal, CTsTerminal>(m_TsTerminalConfigurator, Param => GasKitNavigation.Window.Cfg.TsTerminal(Param), "AddAndOpenTsTerminalIdEditor")
                .OnItemAdded(m_Params.SetTsTerminalId)
                .CheckCanEdit(m_Params.TsTerminalId)
                .Build(), null);

            // Opens the configuration window for the terminal currently referenced by
            // m_Params.TsTerminalId.
            RegisterCommand(OpenTsTerminalIdEditor = ItemEditorCommandFactory
                .Create<ITsTerminal, CTsTerminal>(m_TsTerminalConfigurator, Param => GasKitNavigation.Window.Cfg.TsTerminal(Param), "OpenTsTerminalIdEditor")
                .OpenItem(m_Params.TsTerminalId)
                .Build(), null);

            // Same pattern as the terminal command, but a newly added pay mode becomes the default
            // through SetDefaultPayModeId.
            RegisterCommand(AddAndOpenDefaultPayModeIdEditor = ItemEditorCommandFactory
                .Create<IPayMode, CPayMode>(m_PayModeConfigurator, Param => GasKitNavigation.Window.Cfg.PayMode(Param), "AddAndOpenDefaultPayModeIdEditor")
                .OnItemAdded(m_Params.SetDefaultPayModeId)
                .CheckCanEdit(m_Params.DefaultPayModeId)
                .Build(), null);

            RegisterCommand(OpenDefaultPayModeIdEditor = ItemEditorCommandFactory
                .Create<IPayMode, CPayMode>(m_PayModeConfigurator, Param => GasKitNavigation.Window.Cfg.PayMode(Param), "OpenDefaultPayModeIdEditor")
                .OpenItem(m_Params.DefaultPayModeId)
                .Build(), null);
        }

        public ICommand AddAndOpenTsTerminalIdEditor { get; private set; }

        public ICommand OpenTsTerminalIdEditor { get; private set; }

        public ICommand AddAndOpenDefaultPayModeIdEditor { get; private set; }

        public ICommand OpenDefaultPayModeIdEditor { get; private set; }

        private void InitTsTerminals(IItemsCollectionViewFactory AsyncItemsCollectionViewFactory)
        {
            DestroyDisposable(m_TsTerminalMap);
            // CreateUniq matches configurator terminals to the parameters' appropriate ids by
            // Reg.Id == Id. NullTsTerminal.Instance is added as an extra entry alongside the
            // matched terminals.
            m_TsTerminalMap = ItemsCollectionMappingFactory<ITsTerminal, Id<CTsTerminal>>.CreateUniq(
                m_TsTerminalConfigurator.Items,
                m_Params.AppropriateTsTerminals,
                (Reg, Id) => Reg.Id == Id,
                new List<ITsTerminal> { NullTsTerminal.Instance });
            RegisterDisposable(m_TsTerminalMap);

            // The view shows the mapped terminals, selects the one whose Id equals
            // m_Params.TsTerminalId, and writes a new choice back through SetTsTerminalId.
            TsTerminals = AsyncItemsCollectionViewFactory
                .Create<ITsTerminal, Id<CTsTerminal>>(m_TsTerminalMap.Items, m_Params.TsTerminalId, TsTerminal => TsTerminal.Id, Id => m_Params.SetTsTerminalId(Id), "TsTerminal_SetTsTerminalId")
                .Async(EditorAsyncMode.Default)
                .Build();
        }

        private void InitPayModes(IItemsCollectionViewFactory AsyncItemsCollectionViewFactory)
        {
            DestroyDisposable(m_PayModeMap);
            // Same construction as the terminal mapping, using pay modes, AppropriatePayModes and
            // NullPayMode.Instance as the extra entry.
            m_PayModeMap = ItemsCollectionMappingFactory<IPayMode, Id<CPayMode>>.CreateUniq(
                m_PayModeConfigurator.Items,
                m_Params.AppropriatePayModes,
                (Reg, Id) => Reg.Id == Id,
                new List<IPayMode> { NullPayMode.Instance });
            RegisterDisposable(m_PayModeMap);

            PayModes = AsyncItemsCollectionViewFactory
                .Create<IPayMode, Id<CPayMode>>(m_PayModeMap.Items, m_Params.DefaultPayModeId, PayMode => PayMode.Id, Id => m_Params.SetDefaultPayModeId(Id), "TsTerminal_SetDefaultPayModeId")
                .Async(EditorAsyncMode.Default)
                .Build();
        }

        private void InitPumps()
        {
            ReInitPumps();
        }

        /// <summary>
        /// Rebuilds the whole list rather than patching it. Suspending notifications lets observers
        /// see one change when the block ends, instead of a clear followed by one add per pump.
        /// </summary>
        private void ReInitPumps()
        {
            using (m_FuelPumpsBinding.SuspendChangeNotifications())
            {
                m_FuelPumpsBinding.Clear();
                // Every pump known to the configurator gets a row, whether or not it is selected.
                // For example, with pumps 1, 2 and 3 and PumpIds holding only 2, three rows are
                // added and only pump 2's flag is true.
                foreach (IFuelPump FuelPump in m_FuelPumpConfigurator.Items)
                {
                    bool IsSelectedPump = m_Params.PumpIds.Contains(FuelPump.Id);
                    var IsSelected = new ValidatableValue<bool>();
                    // Each flag copies CanEdit, CanView, IsEdited and ValidationResult from
                    // PumpIdsCount. All rows therefore share the pump count's editability and
                    // validation state. The flags are new objects on every rebuild, so a binding
                    // to an earlier row is not updated.
                    IsSelected.UpdateValue(IsSelectedPump, m_Params.PumpIdsCount.CanEdit, m_Params.PumpIdsCount.CanView, m_Params.PumpIdsCount.IsEdited, m_Params.PumpIdsCount.ValidationResult);
                    m_FuelPumpsBinding.Add(new FuelPumpsBindingContext(FuelPump, m_Params, IsSelected));
                }
            }
        }

        private void OnPumpIdsUpdated(object Sender, EventArgs EventArgs)
        {
        }

        /// <summary>
        /// Any change to PumpIds, whether an add, a remove or a reset, triggers a full rebuild.
        /// Changes to the configurator's own pump list are not subscribed to here.
        /// </summary>
        private void OnPumpCollectionUpdated(object Sender, NotifyCollectionChangedEventArgs E)
        {
            ReInitPumps();
        }
    }
}
