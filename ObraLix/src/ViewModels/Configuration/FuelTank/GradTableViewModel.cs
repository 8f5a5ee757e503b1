/*
 * Edits a fuel tank's graduation table, whose entries each carry a level, a volume and a delta, on
 * behalf of the tank that the screen supplies. The constructor wraps each table entry in a
 * GradTableItemData row and shows the rows through an items view that stores the selection as the
 * underlying entry. It also follows the tank's fuel-kind id, so that rows can be built with that
 * kind's species. Editors appear only after a grid control is attached through SetGradTableGrid:
 * the grid's editing-state events then create or drop per-row editors that write back into the
 * entry. The add-row, clear, sort and load-from-file commands act directly on the table and are
 * re-evaluated when CanEdit changes.
 */
namespace ObraLix.ViewModels.Configuration.FuelTank
{
    using System;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Linq.Expressions;
    using Catel;
    using Catel.Data;
    using Catel.MVVM;
    using Catel.Services;
    using CoreCli;
    using CoreCli.Log;
    using CoreCs.BaseTypes;
    using CoreCs.Collections;
    using CoreCs.Collections.impl;
    using CoreCs.Events;
    using CoreCs.Services;
    using CoreCs.Units.common.v2;
    using CoreCs.Units.common.v2.Editor;
    using CoreCs.Values.common.Value;
    using ObraLix.Models.Common;
    using ObraLix.Models.Configuration.FuelKind;
    using ObraLix.Models.Configuration.FuelTank;
    using ObraLix.Screens.Configuration.FuelTank;
    using ObraLix.Screens.Navigation;
    using ObraLix.Services.GkStatus;
    using ObraLix.Services.Message;
    using ObraLix.ViewModels.Commands.factories;
    using LibCommonCs.Units.common.v2.Editor.concrete;
    using LibCsControls;
    using LibCsMvvm.Commands;
    using LibCsMvvm.Commands.impl;

    /// <summary>
    /// Item, CanEdit, CheckCanEdit and the OnForbiddenCommandExecute handlers used below are not
    /// declared in this class and come through the ItemEditorViewModel base.
    /// </summary>
    public class GradTableViewModel : ItemEditorViewModel<IFuelTank, CFuelTank>
    {
        #region Fields

        /// <summary>
        /// Catel-registered property that backs FuelTank, so writes go through the view model's
        /// property bag and raise change notification.
        /// </summary>
        public static readonly PropertyData FuelTankProperty = RegisterProperty(
                                     "FuelTank",
                                     typeof(IFuelTank),
                                     null);

        /// <summary>
        /// Backs FuelKind; the only writer is the callback given to the fuel-kind id mapper in the
        /// constructor.
        /// </summary>
        public static readonly PropertyData FuelKindProperty = RegisterProperty(
                                     "FuelKind",
                                     typeof(IFuelKind),
                                     null);

        private readonly IOpenFileService m_OpenFileService;

        private readonly IDispatcherService m_DispatcherService;

        private readonly IMeasurableEditorFactory m_MeasurableEditorFactory;

        private readonly IFuelKindConfigurator m_FuelKindConfigurator;

        private readonly ILog m_Log;

        /// <summary>
        /// Holds the selected table entry, meaning the underlying IGradTableEntry and not its row
        /// wrapper; the items view reads and writes it, and AddTableRow re-checks its CanExecute
        /// when it changes.
        /// </summary>
        private readonly DispatcherEditableValue<IGradTableEntry> m_SelectedItem = new DispatcherEditableValue<IGradTableEntry>();

        #endregion

        #region Constructors

        public GradTableViewModel(
            IFuelTankGradTableScreen Screen,
            IGasKitNavigation GasKitNavigation,
            ILocalizedMessageService LocalizedMessageService,
            IGkCommandFactory GkCommandFactory,
            IOpenFileService OpenFileService,
            IDispatcherService DispatcherService,
            IItemsCollectionViewFactory ItemsCollectionViewFactory,
            IAsyncMeasurableEditorFactory MeasurableEditorFactory,
            IFuelKindConfigurator FuelKindConfigurator,
            ILog Log)
            : base(Screen,
                   GasKitNavigation,
                   LocalizedMessageService,
                   GkCommandFactory)
        {
            // Catel's Argument.IsNotNull throws ArgumentNullException, named from the lambda, when
            // the argument is null, so construction stops before any field is assigned.
            Argument.IsNotNull(() => Screen);
            Argument.IsNotNull(() => GkCommandFactory);
            Argument.IsNotNull(() => OpenFileService);
            Argument.IsNotNull(() => DispatcherService);
            Argument.IsNotNull(() => ItemsCollectionViewFactory);
            Argument.IsNotNull(() => MeasurableEditorFactory);
            Argument.IsNotNull(() => FuelKindConfigurator);
            Argument.IsNotNull(() => Log);

            m_OpenFileService = OpenFileService;
            m_DispatcherService = DispatcherService;
            m_MeasurableEditorFactory = MeasurableEditorFactory;
            m_FuelKindConfigurator = FuelKindConfigurator;
            m_Log = Log;

            // The tank and its table are read once from the screen's item, and CurrentGradTable is
            // not assigned anywhere else, so every table command acts on this same table instance.
            FuelTank = Screen.ConfiguratorItem;
            CurrentGradTable = Screen.ConfiguratorItem.GradTable;

            // Item comes from the base editor; its FuelKindId is the value that the fuel-kind
            // selector follows.
            IValidatableValue<Id<CFuelKind>> fuelKindId = Item.FuelKindId;

            // Receives the id value, NullFuelKind.Instance as a fallback, a callback that stores
            // the resolved kind in FuelKind, and the configurator's fuel kinds to search.
            IDisposable fuelKindSelector = new ObservableCollectionItemIdMapper<IFuelKind, CFuelKind>(fuelKindId,
                                                                                                      NullFuelKind.Instance,
                                                                                                      FKind =>
                                                                                                          FuelKind = FKind,
                                                                                                      m_FuelKindConfigurator.Items);

            // Registered so that the mapper is disposed together with the view model.
            RegisterDisposable(fuelKindSelector);

            // The live entries collection of the table; the mapper below is built over this same
            // instance, so edits made through the table's own methods reach the rows.
            ObservableCollection<IGradTableEntry> entries = CurrentGradTable.Entries;

            // Each entry becomes a GradTableItemData row that receives FuelKind.FuelSpecies.Value
            // as it is at the moment that entry is mapped. FuelKind must therefore be non-null by
            // then; the selector above is created before this point.
            var mappedItems = new ObservableCollectionMapper<GradTableItemData, IGradTableEntry>(entries,
                                                                                                 item =>
                                                                                                 new GradTableItemData(item,
                                                                                                                       FuelKind.FuelSpecies.Value,
                                                                                                                       GkCommandFactory));

            RegisterDisposable(mappedItems);

            // Builds the view over the row wrappers. The first lambda turns a row into its entry
            // (a null row gives null) for storage in m_SelectedItem. The second stores the value
            // that the view hands back and reports Ok.
            Items = ItemsCollectionViewFactory.Create(mappedItems,
                                                      m_SelectedItem,
                                                      Data => Data == null
                                                                  ? null
                                                                  : Data.Item,
                                                      Data =>
                                                      {
                                                          m_SelectedItem.Value = Data;

                                                          return ResCode.Ok;
                                                      },
                                                      "SelectItem")
                        .Build();

            // StartEditing toggles the grid: it commits when the grid is already editing and
            // starts editing otherwise.
            RegisterCommand(StartEditing = GkCommandFactory.CreateCommand(OnStartEditingExecute,
                                                                          "StartEditing")
                                               .Build());

            // CancelEditing is bound to OnStopEditingExecute, which discards the grid's pending
            // edit.
            RegisterCommand(CancelEditing = GkCommandFactory.CreateCommand(OnStopEditingExecute,
                                                                           "StopEditing")
                                                .Build());

            // Registers the remaining table commands, each wired with a CanExecute check, a
            // forbidden-execution handler and a blocking status message.
            InitCommands(GkCommandFactory);
        }

        #endregion

        #region Properties

        private IFuelTank FuelTank
        {
            get { return GetValue<IFuelTank>(FuelTankProperty); }
            set { SetValue(FuelTankProperty, value); }
        }

        public IFuelKind FuelKind
        {
            get { return GetValue<IFuelKind>(FuelKindProperty); }
            private set { SetValue(FuelKindProperty, value); }
        }

        /// <summary>
        /// Levels are always measured as height, whatever the tank or fuel kind.
        /// </summary>
        public Measures LevelMeasure
        {
            get { return Measures.Height; }
        }

        private IGradTable CurrentGradTable { get; set; }

        /// <summary>
        /// Set through SetGradTableGrid so that the editing-state handler is hooked; null until a
        /// control is attached, and the editing commands then return ResCode.@null.
        /// </summary>
        public IGkDataGrid<GradTableItemData> ItemsGrid { get; set; }

        public IItemsCollectionView<GradTableItemData> Items { get; private set; }

        /// <summary>
        /// The three editors are non-null only while the grid edits a row; UpdateEditors and
        /// ClearEditors are the places that set them.
        /// </summary>
        public IUnknownEditor CurrentDeltaEditor { get; set; }

        public IUnknownEditor CurrentLevelEditor { get; set; }

        public IUnknownEditor CurrentVolumeEditor { get; set; }

        public ICommand StartEditing { get; private set; }

        public ICommand CancelEditing { get; private set; }

        public ICommand ClearTable { get; private set; }

        public ICommand<string> DoLoadTableFromFile { get; private set; }

        public ICommand AddTableRow { get; private set; }

        public ICommand LoadFromFile { get; private set; }

        public ICommand SortGradTable { get; private set; }

        #endregion

        private void InitCommands(IGkCommandFactory GkCommandFactory)
        {
            // The parameter factory captures Items.Selected when the command runs. CanExecute is
            // re-checked when CanEdit or the selection changes, and a refusal is passed to the
            // forbidden handler with GkEvents.GradTableItem_Add.
            RegisterCommand(AddTableRow = GkCommandFactory
                                              .CreateAsyncCommand(() => new GradTableData(Items.Selected),
                                                      OnAddTableRowExecute,
                                                      "AddTableRow")
                                              .CanExecute(OnAddTableRowCanExecute,
                                                          (Param,
                                                           Result) => OnForbiddenCommandExecuteWithParam(Param,
                                                                                                         Result,
                                                                                                         GkEvents.GradTableItem_Add),
                                                          Depends()
                                                              .On(this,
                                                                  x => x.CanEdit)
                                                              .On(this,
                                                                  x => x.m_SelectedItem))
                                              .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking,
                                                                                              GkEvents.GradTableItem_Add,
                                                                                              Result))
                                              .Build());

            // Synchronous and parameterless: it only asks for a file and forwards the chosen path
            // to DoLoadTableFromFile.
            RegisterCommand(LoadFromFile = GkCommandFactory
                                               .CreateCommand(OnLoadFromFileExecute,
                                                              "LoadFromFile")
                                               .CanExecute(OnLoadFromFileCanExecute,
                                                           Res => OnForbiddenCommandExecuteWithoutParam(Res,
                                                                                                        GkEvents.GradTableItem_LoadFromFile),
                                                           Depends()
                                                               .On(this,
                                                                   x => x.CanEdit))
                                               .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking,
                                                                                               GkEvents.GradTableItem_LoadFromFile,
                                                                                               Result))
                                               .Build());

            // Takes the path as a string and wraps it in DoLoadTableFromFileCommandData for the
            // async handler, so a load started by LoadFromFile passes through this command's own
            // CanExecute and status as well.
            RegisterCommand(DoLoadTableFromFile = GkCommandFactory
                                                      .CreateAsyncCommand((string FilePath) => new DoLoadTableFromFileCommandData(FilePath),
                                                              OnDoLoadTableFromFileExecute,
                                                              "LoadTableFromFile")
                                                      .CanExecute(OnDoLoadTableFromFileCanExecute,
                                                                  (Param,
                                                                   Res) => OnForbiddenCommandExecuteWithParam(Param,
                                                                                                              Res,
                                                                                                              GkEvents
                                                                                                                  .GradTableItem_LoadFromFile),
                                                                  Depends()
                                                                      .On(this,
                                                                          x => x.CanEdit))
                                                      .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking,
                                                                                                      GkEvents
                                                                                                          .GradTableItem_LoadFromFile,
                                                                                                      Result))
                                                      .Build());

            // Needs no payload, so the parameter factory yields a default GradTableData.
            RegisterCommand(ClearTable = GkCommandFactory.CreateAsyncCommand(() => default(GradTableData),
                                                                             OnClearTableExecute,
                                                                             "ClearTable")
                                             .CanExecute(OnClearTableCanExecute,
                                                         (Param,
                                                          Result) => OnForbiddenCommandExecuteWithParam(Param,
                                                                                                        Result,
                                                                                                        GkEvents.GradTable_Clear),
                                                         Depends()
                                                             .On(this,
                                                                 x => x.CanEdit))
                                             .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking,
                                                                                             GkEvents.GradTable_Clear,
                                                                                             Result))
                                             .Build());

            // Also uses an empty default GradTableData; sorting is done entirely by the table.
            RegisterCommand(SortGradTable = GkCommandFactory.CreateAsyncCommand(() => default(GradTableData),
                                                                                OnSortGradTableExecute,
                                                                                "SortGradTable")
                                                .CanExecute(OnSortGradTableCanExecute,
                                                            (Param,
                                                             Result) => OnForbiddenCommandExecuteWithParam(Param,
                                                                                                           Result,
                                                                                                           GkEvents.GradTable_Sort),
                                                            Depends()
                                                                .On(this,
                                                                    x => x.CanEdit))
                                                .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking,
                                                                                                GkEvents.GradTable_Sort,
                                                                                                Result))
                                                .Build());
        }

        /// <summary>
        /// Unhooks the grid event so that an attached grid no longer calls back into the closed
        /// view model.
        /// </summary>
        protected override void OnClosed(bool? Result)
        {
            if(ItemsGrid != null)
            {
                ItemsGrid.IsEditingChanged -= ItemsGridOnIsEditingChanged;
            }

            base.OnClosed(Result);
        }

        /// <summary>
        /// A null control is ignored and leaves any current grid attached. Unhooking the previous
        /// grid first keeps only one grid subscribed, and hooking twice would fire the handler
        /// twice.
        /// </summary>
        public void SetGradTableGrid(IGkDataGrid<GradTableItemData> ItemsGridControl)
        {
            if(ItemsGridControl == null)
                return;

            if(ItemsGrid != null)
            {
                ItemsGrid.IsEditingChanged -= ItemsGridOnIsEditingChanged;
            }

            ItemsGrid = ItemsGridControl;
            ItemsGrid.IsEditingChanged += ItemsGridOnIsEditingChanged;
        }

        /// <summary>
        /// Entering edit mode builds editors for the row being edited; any other state change drops
        /// them.
        /// </summary>
        private void ItemsGridOnIsEditingChanged(object Sender,
                                                 GkDataGridIsEditingArgs<GradTableItemData> DataGridIsEditingArgs)
        {
            if(DataGridIsEditingArgs.IsEditing)
            {
                GradTableItemData tableItemData = DataGridIsEditingArgs.Item;

                // A null row while entering edit mode leaves whatever editors already exist
                // untouched.
                if(tableItemData == null)
                    return;

                UpdateEditors(tableItemData);
            }
            else
            {
                ClearEditors();
            }
        }

        /// <summary>
        /// Each editor starts from the row's current measurable value and, on commit, writes
        /// Data.Value back into the underlying entry through SetLevel, SetVolume or SetDelta.
        /// </summary>
        private void UpdateEditors(GradTableItemData Item)
        {
            CurrentLevelEditor = m_MeasurableEditorFactory.Create(Item.Level,
                                                                  Data => Item.Item.SetLevel(Data.Value),
                                                                  "SetLevel",
                                                                  true);

            CurrentVolumeEditor = m_MeasurableEditorFactory.Create(Item.Volume,
                                                                   Data => Item.Item.SetVolume(Data.Value),
                                                                   "SetVolume",
                                                                   true);

            CurrentDeltaEditor = m_MeasurableEditorFactory.Create(Item.Delta,
                                                                  Data => Item.Item.SetDelta(Data.Value),
                                                                  "SetDelta",
                                                                  true);
        }

        /// <summary>
        /// Clearing all three together keeps no editor tied to a row that is no longer being
        /// edited.
        /// </summary>
        private void ClearEditors()
        {
            CurrentLevelEditor = null;
            CurrentVolumeEditor = null;
            CurrentDeltaEditor = null;
        }

        /// <summary>
        /// Returns ResCode.@null without a grid; otherwise a second call while editing commits the
        /// edit instead of starting a new one.
        /// </summary>
        private Result OnStartEditingExecute()
        {
            if(ItemsGrid == null)
                return ResCode.@null;

            if(ItemsGrid.IsEditing)
            {
                ItemsGrid.CommitEditing();
            }
            else
            {
                ItemsGrid.StartEditing();
            }
            return ResCode.@ok;
        }

        /// <summary>
        /// Cancels only when the grid is editing; otherwise it does nothing and still returns ok.
        /// </summary>
        private Result OnStopEditingExecute()
        {
            if(ItemsGrid == null)
                return ResCode.@null;

            if(ItemsGrid.IsEditing)
            {
                ItemsGrid.CancelEditing();
            }

            return ResCode.@ok;
        }

        #region Command handlers

        /// <summary>
        /// The table's own Sort result is returned unchanged as the command result.
        /// </summary>
        private Result OnSortGradTableExecute(GradTableData Data)
        {
            return CurrentGradTable.Sort();
        }

        private Result OnSortGradTableCanExecute(GradTableData Data)
        {
            return CheckCanEdit();
        }

		/// <summary>
		/// Inserts a new entry just below the selected row and then selects it.
		/// </summary>
		private Result OnAddTableRowExecute(GradTableData Data)
		{
		    // For example, with the selection at position 2 the entry is inserted at 3. If IndexOf
		    // gives -1 for no selection, index becomes 0 and the entry goes at the top; because
		    // index is never negative, the uint cast is safe.
		    int index = Items.Available.IndexOf(Data.SelectedTableEntry);
		    index++;

            Result res = CurrentGradTable.AddEntry((uint)index);

		    // The bound check keeps Available[index] in range when the view holds no row at that
		    // position.
		    if(res && index < Items.Available.Count)
		    {
                // The selection is queued on the dispatcher rather than set at once, and the
                // lambda reads index, which no longer changes after this point.
                m_DispatcherService.BeginInvoke(() => Items.Selected = Items.Available[index]);
		    }

            return res;
		}

		/// <summary>
		/// Returns EmitSituationProcessing when CanEdit is false and defers to CheckCanEdit
		/// otherwise, unlike the other checks, which only call CheckCanEdit.
		/// </summary>
		private Result OnAddTableRowCanExecute(GradTableData Data)
		{
            if(!CanEdit)
                return ResCode.EmitSituationProcessing;

			return CheckCanEdit();
		}

		/// <summary>
		/// Empties the table through its own Clear; entries removed from Entries leave the mapped
		/// rows the same way.
		/// </summary>
		private Result OnClearTableExecute(GradTableData Data)
		{
			return CurrentGradTable.Clear();
		}

		private Result OnClearTableCanExecute(GradTableData Data)
		{
			return CheckCanEdit();
		}

        private Result OnLoadFromFileCanExecute()
	    {
	        return CheckCanEdit();
	    }

        /// <summary>
        /// A declined file dialog returns Canceled. Otherwise it returns Ok once the path is handed
        /// to DoLoadTableFromFile; the result of that load is not inspected here.
        /// </summary>
        private Result OnLoadFromFileExecute()
        {
            bool res = m_OpenFileService.DetermineFile();
            if(!res)
            {
                return ResCode.Canceled;
            }

            string filePath = m_OpenFileService.FileName;

            // Executing through the command, not by calling the handler, applies its CanExecute
            // gating and status reporting to the load.
            DoLoadTableFromFile.Execute(filePath);
            return ResCode.Ok;
        }

        /// <summary>
        /// Returns the table's LoadFromFile result; a missing table is logged as a warning and
        /// gives ResCode.@null.
        /// </summary>
        private Result OnDoLoadTableFromFileExecute(DoLoadTableFromFileCommandData Data)
        {
            if(CurrentGradTable == null)
            {
                Logs.Warning(m_Log,
                             "OnDoLoadTableFromFileExecute(): Data.GradTable == null");
                return ResCode.@null;
            }

            return CurrentGradTable.LoadFromFile(Data.FilePath);
        }

        private Result OnDoLoadTableFromFileCanExecute(DoLoadTableFromFileCommandData Arg)
        {
            return CheckCanEdit();
        }

        #endregion

        #region Command data

        /// <summary>
        /// Payload for DoLoadTableFromFile, holding only the path that the command received.
        /// </summary>
        private struct DoLoadTableFromFileCommandData
        {
            public DoLoadTableFromFileCommandData(string FilePath)
                : this()
            {
                this.FilePath = FilePath;
            }

            public string FilePath { get; set; }
        }

        /// <summary>
        /// Payload for the add, clear and sort commands; only AddTableRow fills SelectedTableEntry,
        /// and the others pass a default instance.
        /// </summary>
        private struct GradTableData
        {
            public GradTableData(GradTableItemData SelectedTableEntry)
                : this()
            {
                this.SelectedTableEntry = SelectedTableEntry;
            }

            public GradTableItemData SelectedTableEntry { get; set; }
        }

        #endregion
    }
}
