/*
 * Shows card groups as grid rows that can be filtered, sorted and stepped through, and lets the
 * user create a new card group document. The constructor wires everything: Init builds the row
 * controllers from the groups manager, wraps them in a filtered, sorted view, and maps that view
 * to the row objects exposed as Data. Changes to the groups manager or the fuel kinds manager add,
 * remove or rebuild rows, and OnClosed detaches those handlers. When no group exists, a single
 * placeholder row keeps the grid non-empty, and m_NullRowControllersCount subtracts it from the
 * item counters. The sort order is kept in the screen's shared sorting info.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using Catel;
using CoreCli.Log;
using CoreCs;
using CoreCs.Collections;
using CoreCs.Collections.impl;
using CoreCs.Comparers;
using CoreCs.Dynamics;
using CoreCs.Events;
using CoreCs.Events.impl;
using CoreCs.Services;
using CoreCs.Tools.String;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using CoreCli;
using CoreCs.BaseTypes;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Departments;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Common;
using ObraLix.Models.Pos.LocalProcessing.CardGroups;
using ObraLix.Models.Pos.LocalProcessing.CardsGroupDocument;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Screens.Navigation;
using ObraLix.Services.GkStatus;
using ObraLix.Screens.Pos;
using Catel.Data;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Pos.Common;
using LibCsMvvm.Commands;

namespace ObraLix.ViewModels.Pos.LocalProcessing.CardsGroup
{
    /// <summary>
    /// View model for the card groups grid, built on the single-document base with the screen's
    /// card group document manager.
    /// </summary>
    public class CardsGroupViewModel : SingleDocumentViewModel<ICardsGroupDocument>
    {
        #region Private Fields

        private readonly ICardsGroupManager m_CardsGroupManager;
        private readonly ICardsGroupDocManager m_CardsGroupDocManager;

        private readonly IFuelKindsManager m_FuelKindsManager;
        private readonly IDepartmentList m_DepartmentList;
        private readonly IGasKitNavigation m_GasKitNavigation;
        /// <summary>
        /// Read-only permission flag that the view sees through CanUserViewCardGroupData; it stays
        /// unset when the manager exposes no permission value.
        /// </summary>
        private readonly DispatcherEditableValue<bool?> m_CanUserViewCardGroupData = new DispatcherEditableValue<bool?>();
        private readonly ILog m_Log;
        private readonly IGasKitStatusService m_GasKitStatusService;
        private readonly IDispatcherService m_DispatcherService;
        /// <summary>
        /// Filtered and sorted view over m_RowControllers; FilterRow decides visibility and
        /// SortGroups sets its comparer.
        /// </summary>
        private FilteredCollection<CardsGroupGridRowController> m_FilteredRowControllers;
        /// <summary>
        /// Listens to both the full and the filtered row collections so the two counters follow
        /// every change.
        /// </summary>
        private IEventsListener m_ItemsCountListener;
        private ObservableCollection<CardsGroupGridRowController> m_RowControllers;
        /// <summary>
        /// Current search text; null means no filtering.
        /// </summary>
        private readonly EditableValue<string> m_SearchText = new EditableValue<string>();
        private readonly DispatcherEditableValue<long?> m_TotalItemsCount = new DispatcherEditableValue<long?>();
        private readonly DispatcherEditableValue<long?> m_VisibleItemsCount = new DispatcherEditableValue<long?>();
        /// <summary>
        /// 1 while the placeholder row is the only row, otherwise 0; it is subtracted so counters
        /// report real groups only.
        /// </summary>
        private long m_NullRowControllersCount;
        /// <summary>
        /// Source of the sort type that SortGroups reads and the sort commands write.
        /// </summary>
        private readonly ILocalProcessingGroupsScreen m_Screen;

        #endregion Private Fields

        #region Constructors and Destructors

        public CardsGroupViewModel(ILocalProcessingGroupsScreen LocalProcessingGroupsScreen,
            IFuelKindsManager FuelKindsManager, IDepartmentList DepartmentList, IGkCommandFactory GkCommandFactory,
            IValueEditorFactory ValueEditorFactory, IGasKitNavigation GasKitNavigation,
            IGasKitStatusService GasKitStatusService, IDispatcherService DispatcherService,
            IConfigurationInfoManager ConfigurationInfoManager, ILog Log)
            : base(
                LocalProcessingGroupsScreen.CardsGroupDocManager, GkCommandFactory, ConfigurationInfoManager)
        {
            // Log is checked before the others because it is needed to open the trace region
            // below.
            Argument.IsNotNull("Log", Log);

            m_Screen = LocalProcessingGroupsScreen;
            m_Log = CreateLog(Log);
            using (m_Log.TraceRegion("ctor"))
            {
                Argument.IsNotNull("LocalProcessingGroupsScreen", LocalProcessingGroupsScreen);
                Argument.IsNotNull(
                    "LocalProcessingGroupsScreen.CardsGroupManager", LocalProcessingGroupsScreen.CardsGroupManager);
                Argument.IsNotNull("LocalProcessingGroupsScreen.CardsGroupDocManager",
                    LocalProcessingGroupsScreen.CardsGroupDocManager);
                Argument.IsNotNull("FuelKindsManager", FuelKindsManager);
                Argument.IsNotNull("GkCommandFactory", GkCommandFactory);
                Argument.IsNotNull("GasKitNavigation", GasKitNavigation);
                Argument.IsNotNull("GasKitStatusService", GasKitStatusService);
                Argument.IsNotNull("DispatcherService", DispatcherService);

                m_CardsGroupManager = LocalProcessingGroupsScreen.CardsGroupManager;
                m_CardsGroupDocManager = LocalProcessingGroupsScreen.CardsGroupDocManager;

                m_FuelKindsManager = FuelKindsManager;
                m_GasKitNavigation = GasKitNavigation;
                m_GasKitStatusService = GasKitStatusService;
                m_DispatcherService = DispatcherService;
                m_DepartmentList = DepartmentList;

                // Edits to SearchText go through SetSearchText, which also re-runs the filter.
                SearchText = ValueEditorFactory.Create(m_SearchText, SetSearchText).Build();

                // Enabled from the manager's edit permission and re-evaluated when that value
                // changes; a refused run and the command status are both reported under the
                // create-new-item event.
                RegisterCommand(
                    OpenCardsGroupDocument =
                        GkCommandFactory.CreateAsyncCommand<Result>(
                            () => m_CardsGroupManager.CanUserEditCardGroupData.GetVal(), OnOpenCardsGroupDocumentExecute)
                            .CanExecute(OnOpenCardsGroupDocumentCanExecute, (Param, Result) =>
                                OnForbiddenCommandExecuteWithParam(
                                    Param, Result, GkEvents.CardsGroupDocManager_CreateNewItem),
                                Depends().On(m_CardsGroupManager.CanUserEditCardGroupData))
                            .WithStatus(
                                Result =>
                                    new MessageData<GkEvents>(
                                    SeverityLevels.Blocking, GkEvents.CardsGroupDocManager_CreateNewItem, Result))
                            .Build());


                RegisterCommand(
                    PrevGroup = GkCommandFactory.CreateCommand(OnPrevGroupExecute)
                        .Build());

                RegisterCommand(
                    NextGroup = GkCommandFactory.CreateCommand(OnNextGroupExecute)
                        .Build());

                RegisterCommand(
                    SortByGroupNumber = GkCommandFactory.CreateCommand(OnSortByGroupNumberExecute)
                        .Build());

                RegisterCommand(
                    SortByGroupName = GkCommandFactory.CreateCommand(OnSortByGroupNameExecute)
                            .Build());

                // Init must run before InitSelected, because it creates Data, which InitSelected
                // reads.
                Init();
                InitCanUserViewCardGroupData();

                InitSelected();
            }
        }

        /// <summary>
        /// Catel property registration for Selected, so changes to it raise property notifications.
        /// </summary>
        public static readonly PropertyData SelectedProperty =
           RegisterProperty<CardsGroupViewModel, ObservableDynamicObject>(x => x.Selected);

        #endregion Constructors and Destructors

        #region Protected Methods

        /// <summary>
        /// Removes the handlers added in Init and InitCanUserViewCardGroupData; the null check
        /// mirrors the one made when subscribing.
        /// </summary>
        protected override void OnClosed(bool? Result)
        {
            m_CardsGroupManager.Items.CollectionChanged -= CardGroupsChanged;
            m_FuelKindsManager.Items.CollectionChanged -= FuelKindsChanged;
            if (m_CardsGroupManager.CanUserViewCardGroupData != null)
            {
                m_CardsGroupManager.CanUserViewCardGroupData.ValueChanged -= OnCanUserViewCardGroupDataChanged;
            }

            base.OnClosed(Result);
        }

        #endregion Protected Methods

        #region Private Methods

        private void InitSelected()
        {
            // Selects the first row, or null when Data is empty.
            Selected = Data.FirstOrDefault();
        }

        private void InitCanUserViewCardGroupData()
        {
            // Without a manager permission value, nothing is subscribed and the local flag keeps
            // its initial value.
            if (m_CardsGroupManager.CanUserViewCardGroupData == null)
            {
                return;
            }
            m_CardsGroupManager.CanUserViewCardGroupData.ValueChanged += OnCanUserViewCardGroupDataChanged;
            // Starts as false before the real value is read, so the view never sees an unset flag
            // once a source exists.
            m_CanUserViewCardGroupData.Value = false;

            UpdateCanUserViewCardGroupData();
        }

        private void OnCanUserViewCardGroupDataChanged(object Sender, EventArgs EventArgs)
        {
            m_Log.Trace("OnCanUserViewCardGroupDataChanged() - begin");
            UpdateCanUserViewCardGroupData();
            m_Log.Trace("OnCanUserViewCardGroupDataChanged() - end");
        }

        private void UpdateCanUserViewCardGroupData()
        {
            if (m_CardsGroupManager.CanUserViewCardGroupData == null)
            {
                return;
            }

            // Err_Common is passed to GetVal with the manager's permission value; the resulting
            // Result is copied into the flag.
            var Result = m_CardsGroupManager.CanUserViewCardGroupData.GetVal(ConfigurationInfoResultCodes.Err_Common);
            m_CanUserViewCardGroupData.Value = Result;
            m_Log.Info("CanUserViewCardGroupData Result: {0}", Result);
            m_Log.Info("CanUserViewCardGroupData: {0}", CanUserViewCardGroupData.GetVal());
        }

        /// <summary>
        /// Order matters: the filtered view needs the row list, the comparer is set before Data
        /// maps the view, and the groups handler is attached after the initial fill.
        /// </summary>
        private void Init()
        {
            m_RowControllers = new ObservableCollection<CardsGroupGridRowController>();
            RegisterDisposable(m_FilteredRowControllers = new FilteredCollection<CardsGroupGridRowController>(RowControllers) { Filter = FilterRow });

            // Sets the sort to group number, so the screen's shared sort type is reset every time
            // this view model is built.
            OnSortByGroupNumberExecute();
            RegisterDisposable(Data =
                new ObservableCollectionMapper<ObservableDynamicObject, CardsGroupGridRowController>(m_FilteredRowControllers,
                    CreateCardsGroupRow));

            // No log is passed, so the listener's own activity is not logged.
            m_ItemsCountListener = new EventsListener(Log: null, Depends()
                .On(RowControllers)
                .On(m_FilteredRowControllers));

            RegisterDisposable(m_ItemsCountListener);
            m_ItemsCountListener.EventRaised += OnItemscountChanged;

            CreateDataGrid();
            m_CardsGroupManager.Items.CollectionChanged += CardGroupsChanged;
            m_FuelKindsManager.Items.CollectionChanged += FuelKindsChanged;
        }

        private void OnItemscountChanged(object Sender, EventArgs Args)
        {
            UpdateItemsCounters();
        }

        /// <summary>
        /// Example: with three groups and a search matching one, total is 3 and visible is 1; with
        /// no groups, the single placeholder gives 1 − 1 = 0.
        /// </summary>
        private void UpdateItemsCounters()
        {
            m_TotalItemsCount.Value = RowControllers.Count - m_NullRowControllersCount;
            m_VisibleItemsCount.Value = m_FilteredRowControllers.Count - m_NullRowControllersCount;
        }

        #region TextFilter

        private Result SetSearchText(string S)
        {
            m_SearchText.Value = S;
            // Re-applies FilterRow to every row controller, so visibility and VisibleItemsCount
            // follow the new text.
            m_FilteredRowControllers.FilterData();
            return ResCode.SUCCESS;
        }
        #endregion TextFilter

        private ObservableDynamicObject CreateCardsGroupRow(CardsGroupGridRowController Controller)
        {
            // Data exposes each controller's Row object, not the controller itself.
            return Controller.Row;
        }

        #region Create Columns and Rows

        /// <summary>
        /// Rebuilds every row from the groups manager and adds the placeholder only if the manager
        /// has no groups.
        /// </summary>
        private void CreateDataGrid()
        {
            RowControllers.Clear();
            foreach (var CardsGroup in m_CardsGroupManager.Items)
            {
                AddRowController(CardsGroup);
            }
            AddEmptyRowController();
        }

        /// <summary>
        /// Null groups are skipped. A real group that arrives while the placeholder is the only row
        /// replaces it.
        /// </summary>
        private void AddRowController(ICardsGroup CardsGroup)
        {
            if (CardsGroup == null)
            {
                return;
            }
            var Controller = new CardsGroupGridRowController(CardsGroup, m_FuelKindsManager, DepartmentList);

            if (IsContainEmptyRow())
            {
                // Reset before Clear, so that counters computed once the list is empty give 0 − 0
                // and not 0 − 1.
                m_NullRowControllersCount = 0;
                RowControllers.Clear();
            }
            RowControllers.Add(Controller);
        }

        /// <summary>
        /// Adds the placeholder only when the list is empty; otherwise it only clears the
        /// placeholder count.
        /// </summary>
        private void AddEmptyRowController()
        {
            if (RowControllers.Count == 0)
            {
                // Set before adding, so counters computed after the add already give 1 − 1 = 0.
                m_NullRowControllersCount = 1;
                AddRowController(NullCardsGroup.Instance);
            }
            else
                m_NullRowControllersCount = 0;
        }

        /// <summary>
        /// Only a list holding exactly one row can be in the placeholder state.
        /// </summary>
        private bool IsContainEmptyRow()
        {
            if (RowControllers.Count != 1)
            {
                return false;
            }

            return RowControllers.First().IsEmptyRow;
        }

        /// <summary>
        /// New items are handled before old ones, so on a replace the new rows are added before the
        /// old ones are removed. A reset notification carries neither list and changes no rows.
        /// </summary>
        private void CardGroupsChanged(object Sender, NotifyCollectionChangedEventArgs Args)
        {
            if (Args.NewItems != null)
            {
                AddDataGridRows(Args);
            }

            if (Args.OldItems != null)
            {
                RemoveDataGridRows(Args);
            }
        }
        private void AddDataGridRows(NotifyCollectionChangedEventArgs Args)
        {
            var NewItems = Args.NewItems.Cast<ICardsGroup>();
            if (NewItems == null)
            {
                return;
            }
            foreach (var CardsGroup in NewItems)
            {
                AddRowController(CardsGroup);
            }
        }


        /// <summary>
        /// Rows are matched to removed groups by id; ids with no row are ignored.
        /// </summary>
        private void RemoveDataGridRows(NotifyCollectionChangedEventArgs Args)
        {
            var OldItems = Args.OldItems.Cast<ICardsGroup>();
            if (OldItems == null)
            {
                return;
            }
            foreach (ICardsGroup CardsGroup in OldItems)
            {
                var RowController = RowControllers.FirstOrDefault(Row => Row.GroupId == CardsGroup.Id);

                if (RowController != null)
                {
                    RowControllers.Remove(RowController);
                }

            }
            // Puts the placeholder back if the removals emptied the list.
            AddEmptyRowController();
        }

        #endregion Create Columns and Rows

        #region AddRemoveColumns

        /// <summary>
        /// An added fuel kind rebuilds all rows, while a removed one only drops its column from
        /// each existing row.
        /// </summary>
        private void FuelKindsChanged(object Sender, NotifyCollectionChangedEventArgs Args)
        {
            if (Args.NewItems != null)
            {
                AddDataGridColumns();
            }

            if (Args.OldItems != null)
            {
                RemoveDataGridColumns(Args);
            }
        }

        private void AddDataGridColumns()
        {
            // Rows are rebuilt rather than extended, so each new controller is created with the
            // current fuel kinds.
            CreateDataGrid();
        }

        private void RemoveDataGridColumns(NotifyCollectionChangedEventArgs Args)
        {
            var OldItems = Args.OldItems.Cast<IFuelKind>();
            if (OldItems == null)
            {
                return;
            }
            // Every row drops the column whose id matches the removed fuel kind.
            foreach (IFuelKind FuelKind in OldItems)
            {
                foreach (var Row in RowControllers)
                {
                    Row.RemoveFuelKindColumn(FuelKind.Id);
                }
            }
        }

        #endregion AddRemoveColumns

        /// <summary>
        /// A row is visible when there is no search text, or when its name or its id text contains
        /// the search text, ignoring case; for example "12" matches group id 123 or the name "Tier
        /// 12".
        /// </summary>
        private bool FilterRow(CardsGroupGridRowController CardsGroupGridRowController)
        {
            if (CardsGroupGridRowController == null)
            {
                return false;
            }

            if (m_SearchText.Value == null)
            {
                return true;
            }

            if (CardsGroupGridRowController.GroupName.Value.ContainsIgnoreCase(m_SearchText.Value))
            {
                return true;
            }

            if (CardsGroupGridRowController.GroupIdString.ContainsIgnoreCase(m_SearchText.Value))
            {
                return true;
            }

            return false;
        }

        private void SortGroups()
        {
            // A sort type that neither case handles leaves the current comparer in place.
            switch (m_Screen.CardsGroupSortingInfo.SortingType)
            {
                case GroupsSortingType.GroupNum:
                    m_FilteredRowControllers.Comparer = new CoreCs.Comparers.CustomComparer<CardsGroupGridRowController>(
                        (C1, C2) =>
                        {
                            // Group numbers are compared by the value inside GroupId.
                            var C1_GroupId = C1.GroupId.GetValue();
                            return C1_GroupId.CompareTo(C2.GroupId.GetValue());
                        });

                    break;
                case GroupsSortingType.GroupName:
                    m_FilteredRowControllers.Comparer = new CoreCs.Comparers.CustomComparer<CardsGroupGridRowController>(
                        (C1, C2) => string.Compare(C1.GroupName.Value, C2.GroupName.Value, StringComparison.Ordinal));
                    break;
            }
        }

        #endregion Private Methods

        #region Commands

        #region OpenCardsGroupDocument

        /// <summary>
        /// Without an edit permission value the command reports Err_Common.
        /// </summary>
        private Result OnOpenCardsGroupDocumentCanExecute(Result CanUserEditCardGroupData)
        {
            if (m_CardsGroupManager.CanUserEditCardGroupData == null)
            {
                return ConfigurationInfoResultCodes.Err_Common;
            }
            return m_CardsGroupManager.CanUserEditCardGroupData.GetVal(ConfigurationInfoResultCodes.Err_Common);
        }

        /// <summary>
        /// Creates the document and queues the opening of its screen on the dispatcher, so the
        /// result returned is the creation result only. A failure to open is shown through the
        /// status service.
        /// </summary>
        private Result OnOpenCardsGroupDocumentExecute(Result CanUserEditCardGroupData)
        {
            m_Log.Trace("Create new CardsGroupDocument");

            Id<CDocument> DocumentId;
            var Result = m_CardsGroupDocManager.CreateNewItem(out DocumentId);

            if (Result)
            {
                m_Log.Trace("CardsGroupDocument ready - OpenCardsGroupDocumentScreen()");
                m_DispatcherService.BeginInvoke(() => OpenCardsGroupDocumentScreen(DocumentId));
            }

            m_Log.Info("CardsGroupDocument creating Result: {0}", Result);
            return Result;
        }

        private Result OpenCardsGroupDocumentScreen(Id<CDocument> DocumentId)
        {
            // Document lookup failures are already logged and shown by FindCardsGroupDocument, so
            // only the result code is returned here.
            var Document = FindCardsGroupDocument(DocumentId);

            if (Document == null)
            {
                return ConfigurationInfoResultCodes.DocumentNotFound;
            }

            var Result = OpenDocumentScreen(Document);

            // Navigation failures are logged and shown as a background-level status under the
            // create-new-item event.
            if (!Result)
            {
                m_Log.Warning("Can't open CardsGroupDocumentScreen - DocumentId: {0}", DocumentId);
                m_GasKitStatusService.ShowStatus(new MessageData<GkEvents>(
                    SeverityLevels.Background, GkEvents.CardsGroupDocManager_CreateNewItem, Result));
            }

            return Result;
        }

        /// <summary>
        /// Returns null when the document is missing, after logging an error and showing a
        /// DocumentNotFound status.
        /// </summary>
        private ICardsGroupDocument FindCardsGroupDocument(Id<CDocument> DocumentId)
        {
            var Document = m_CardsGroupDocManager.FindItem(DocumentId);

            if (Document == null)
            {
                m_Log.Error("CardsGroupDocument {0} not found", DocumentId);
                m_GasKitStatusService.ShowStatus(new MessageData<GkEvents>(
                    SeverityLevels.Background, GkEvents.CardsGroupDocManager_CreateNewItem, ConfigurationInfoResultCodes.DocumentNotFound));
                return Document;
            }
            return Document;
        }

        #endregion OpenCardsGroupDocument

        private Result OnNextGroupExecute()
        {
            // Moves the selection to the row after the current one in Data.
            Selected = Data.Next(Selected);

            return ResCode.SUCCESS;
        }

        private Result OnPrevGroupExecute()
        {
            // Moves the selection to the row before the current one in Data.
            Selected = Data.Prev(Selected);

            return ResCode.SUCCESS;
        }

        protected override Result DocumentNotFound()
        {
            return ConfigurationInfoResultCodes.DocumentNotFound;
        }

        protected override Result OpenDocumentScreen(ICardsGroupDocument Document)
        {
            // A null document yields DocumentNotFound without calling navigation.
            return Document != null ? m_GasKitNavigation.Window.Pos.CardsGroupDocument(Document) : DocumentNotFound();
        }



        public ICommand PrevGroup { get; private set; }

        public ICommand NextGroup { get; private set; }

        public ICommand OpenCardsGroupDocument { get; private set; }

        public ICommand SortByGroupNumber { get; private set; }

        /// <summary>
        /// Stores the sort type in the shared screen info first, because SortGroups reads it from
        /// there.
        /// </summary>
        private Result OnSortByGroupNumberExecute()
        {
            m_Screen.CardsGroupSortingInfo.SortingType = GroupsSortingType.GroupNum;
            SortGroups();

            return ResCode.SUCCESS;
        }

        public ICommand SortByGroupName { get; private set; }

        /// <summary>
        /// Same as sorting by number, but with a case-sensitive ordinal name comparer.
        /// </summary>
        private Result OnSortByGroupNameExecute()
        {
            m_Screen.CardsGroupSortingInfo.SortingType = GroupsSortingType.GroupName;
            SortGroups();

            return ResCode.SUCCESS;
        }

        #endregion Commands

        #region Properties

        /// <summary>
        /// Row objects of the filtered, sorted controllers, in display order; the grid and Selected
        /// work with these.
        /// </summary>
        public ObservableCollectionMapper<ObservableDynamicObject, CardsGroupGridRowController> Data { get; private set; }

        public ObservableCollection<IFuelKind> FuelKinds { get { return m_FuelKindsManager.Items; } }

        public IFuelKindsManager FuelKindsManager { get { return m_FuelKindsManager; } }


        public IValue<bool?> CanUserViewCardGroupData
        {
            get
            {
                return m_CanUserViewCardGroupData;
            }
        }



        /// <summary>
        /// Stored through Catel's property storage; Prev and Next move it within Data.
        /// </summary>
        public ObservableDynamicObject Selected
        {
            get
            {
                return GetValue<ObservableDynamicObject>(SelectedProperty);
            }
            set
            {
                SetValue(SelectedProperty, value);
            }
        }

        public IValueEditor<string> SearchText { get; private set; }

        /// <summary>
        /// Number of real groups, not counting the placeholder row.
        /// </summary>
        public IValue<long?> TotalItemsCount { get { return m_TotalItemsCount; } }

        /// <summary>
        /// Number of rows passing the filter, minus the placeholder count.
        /// </summary>
        public IValue<long?> VisibleItemsCount { get { return m_VisibleItemsCount; } }

        /// <summary>
        /// Every row controller, including the placeholder, before filtering and sorting.
        /// </summary>
        public ObservableCollection<CardsGroupGridRowController> RowControllers { get { return m_RowControllers; } }

        public IDepartmentList DepartmentList { get { return m_DepartmentList; } }

        #endregion Properties
    }
}
