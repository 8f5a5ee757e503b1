/*
 * Shows the local-processing card list as a grid with one row controller per card, taken from the
 * screen's cards manager. The controllers sit in a raw collection and a filtered, sorted view of
 * it, and the view is mapped to dynamic row objects that the grid and the Prev/Next selection use.
 * When there are no cards, a single placeholder row is kept, and the item counters subtract it.
 * Changes to the card and fuel-kind collections are applied to the rows as they arrive. A command
 * creates a new cards document and then opens its screen through the dispatcher. The constructor's
 * init calls depend on each other: Init must run before InitSelected, and m_Screen must be set
 * before sorting.
 */
#region Using Directives

using ObraLix.Models.Pos.LocalProcessing.CardGroups;
using ObraLix.Models.Pos.LocalProcessing.Cards;
using ObraLix.Models.Pos.LocalProcessing.CardsDocument;
using ObraLix.Models.Pos.Common;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Screens.Pos;
using ObraLix.Screens.Navigation;
using ObraLix.Services.GkStatus;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Pos.Common;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Collections.impl;
using CoreCs.Comparers;
using CoreCs.Dynamics;
using CoreCs.Events;
using CoreCs.Events.impl;
using CoreCs.MethodExt;
using CoreCs.Services;
using CoreCs.Tools.String;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using LibCsMvvm.Commands;
using LibCsMvvm.Commands.impl;
using LibCommonCs.Values.ValueEditor.factories;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using Catel;
using Catel.Data;

#endregion

namespace ObraLix.ViewModels.Pos.LocalProcessing.Cards
{
    #region Class CardsViewModel

    /// <summary>
    /// A single-document view model over ICardsDocument; the base receives the screen's cards
    /// document manager.
    /// </summary>
    public class CardsViewModel : SingleDocumentViewModel<ICardsDocument> 
    {
        #region Fields

        private readonly ILocalProcessingCardsScreen m_Screen;
        private readonly ICardsManager m_CardsManager;
        private readonly ICardsDocManager m_CardsDocManager;
        private readonly IFuelKindsManager m_FuelKindsManager;
        private readonly IGasKitNavigation m_GasKitNavigation;
        private readonly ICardsGroupManager m_CardsGroupManager;

        /// <summary>
        /// Mirrors the manager's view permission. It is set to false and then refreshed only if the
        /// manager exposes CanUserViewCardData; otherwise it is never assigned.
        /// </summary>
        private readonly DispatcherEditableValue<bool?> m_CanUserViewCardData = new DispatcherEditableValue<bool?>();

        /// <summary>
        /// Registered as a Catel property so that assigning Selected raises change notification for
        /// the grid binding.
        /// </summary>
        public static readonly PropertyData SelectedProperty = RegisterProperty<CardsViewModel, ObservableDynamicObject>(model => model.Selected);

        /// <summary>
        /// Current search filter. Null means no filter, so FilterRow accepts every row. It is
        /// written only through SearchText, which calls SetSearchText.
        /// </summary>
        private readonly EditableValue<string> m_SearchText = new EditableValue<string>();

        /// <summary>
        /// Both counters exclude the placeholder row by subtracting m_NullRowControllersCount.
        /// </summary>
        private readonly DispatcherEditableValue<long?> m_TotalItemsCount = new DispatcherEditableValue<long?>();
        private readonly DispatcherEditableValue<long?> m_VisibleItemsCount = new DispatcherEditableValue<long?>();

        /// <summary>
        /// m_RowControllers owns every controller, including the placeholder.
        /// m_FilteredRowControllers is the view that FilterRow filters and SortCards orders.
        /// </summary>
        private ObservableCollection<CardGridRowController> m_RowControllers;
        private FilteredCollection<CardGridRowController> m_FilteredRowControllers;
        /// <summary>
        /// Fires on changes to either collection, so the counters are recomputed after any add,
        /// remove, clear or refilter.
        /// </summary>
        private IEventsListener m_ItemsCountListener;

        private readonly ILog m_Log;
        private readonly IGasKitStatusService m_GasKitStatusService;
        private readonly IDispatcherService m_DispatcherService;
        #endregion

        #region Constructors

        public CardsViewModel(
            ILocalProcessingCardsScreen LocalProcessingCardsScreen,
            IFuelKindsManager FuelKindsManager,
            IGkCommandFactory GkCommandFactory,
            IValueEditorFactory ValueEditorFactory,
            IGasKitNavigation GasKitNavigation,
            ICardsGroupManager CardsGroupManager,
            IGasKitStatusService GasKitStatusService,
            IConfigurationInfoManager ConfigurationInfoManager,
            IDispatcherService DispatcherService,
            ILog Log)
            : base(LocalProcessingCardsScreen.CardsDocManager, GkCommandFactory, ConfigurationInfoManager)
        {
            // Log is checked and wrapped first because the trace region below already writes
            // through m_Log.
            Argument.IsNotNull("Log", Log);
            m_Log = CreateLog(Log);

            using (m_Log.TraceRegion("ctor"))
            {
                Argument.IsNotNull("LocalProcessingCardsScreen", LocalProcessingCardsScreen);
                Argument.IsNotNull("LocalProcessingCardsScreen.CardsManager", LocalProcessingCardsScreen.CardsManager);
                Argument.IsNotNull("LocalProcessingCardsScreen.CardsDocManager", LocalProcessingCardsScreen.CardsDocManager);
                Argument.IsNotNull("FuelKindsManager", FuelKindsManager);
                Argument.IsNotNull("GkCommandFactory", GkCommandFactory);
                Argument.IsNotNull("GasKitNavigation", GasKitNavigation);
                Argument.IsNotNull("CardsGroupManager", CardsGroupManager);
                Argument.IsNotNull("GasKitStatusService", GasKitStatusService);
                Argument.IsNotNull("DispatcherService", DispatcherService);

                m_CardsManager = LocalProcessingCardsScreen.CardsManager;
                m_CardsDocManager = LocalProcessingCardsScreen.CardsDocManager;
                m_FuelKindsManager = FuelKindsManager;
                m_GasKitNavigation = GasKitNavigation;
                m_CardsGroupManager = CardsGroupManager;
                m_GasKitStatusService = GasKitStatusService;
                m_DispatcherService = DispatcherService;
                m_Screen = LocalProcessingCardsScreen;

                // Edits from the view pass through SetSearchText, which stores the text and reruns
                // the filter.
                SearchText = ValueEditorFactory.Create(m_SearchText, SetSearchText, "set_SearchText").Build();

                // InitCommands reads m_CardsManager, and Init sorts through m_Screen, so both
                // fields must be assigned above. InitSelected reads Data, which Init creates.
                InitCommands(GkCommandFactory);
                Init();
                InitCanUserViewCardData();
                InitSelected();
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Maps each controller in the filtered view to its Row object via CreateCardRow. The grid
        /// and the Prev/Next commands work on this mapped sequence.
        /// </summary>
        public ObservableCollectionMapper<ObservableDynamicObject, CardGridRowController> Data { get; private set; }

        public ObservableCollection<CardGridRowController> RowControllers
        {
            get
            {
                // Exposes the filtered, sorted view, not the raw m_RowControllers.
                return m_FilteredRowControllers;
            }
        }

        public ObservableCollection<IFuelKind> FuelKinds
        {
            get
            {
                return m_FuelKindsManager.Items;
            }
        }

        public IValue<bool?> CanUserViewCardData { get { return m_CanUserViewCardData; } }

        public ObservableDynamicObject Selected
        {
            get { return GetValue<ObservableDynamicObject>(SelectedProperty); }
            set { SetValue(SelectedProperty, value); }
        }
        public IValueEditor<string> SearchText { get; private set; }

        #region Commands

        public ICommand PrevCard { get; private set; }

        /// <summary>
        /// Moves the selection to the neighbouring mapped row in the current sort and filter order.
        /// </summary>
        private Result OnPrevCardExecute()
        {
            Selected = Data.Prev(Selected);
            return Results.Success;
        }
        public ICommand NextCard { get; private set; }

        private Result OnNextCardExecute()
        {
            Selected = Data.Next(Selected);

            return Results.Success;
        }

        public ICommand OpenCardsDocument { get; private set; }

        /// <summary>
        /// Reports NullReference, which keeps the command disabled, when the manager has no edit
        /// permission value. Otherwise it returns the permission's result, with NullReference
        /// passed as the fallback.
        /// </summary>
        Result OnOpenCardsDocumentCanExecute(Result CanUserEditCardData)
        {
            if (m_CardsManager.CanUserEditCardData == null)
            {
                return Results.NullReference;
            }

            return m_CardsManager.CanUserEditCardData.GetVal(Results.NullReference);
        }

        /// <summary>
        /// Receives the permission result produced by the command's first delegate. After creation
        /// succeeds, the screen is opened later on the dispatcher. The result returned here
        /// therefore reflects only creation; OpenCardsDocumentScreen reports any opening failure on
        /// its own.
        /// </summary>
        Result OnOpenCardsDocumentExecute(Result CanUserEditCardData)
        {
            Result res;
            Id<CDocument> id;
            m_Log.Trace("Create new CardsDocument");
            res = m_CardsDocManager.CreateNewItem(out id);
            if (res)
            {
                m_Log.Trace("CardsDocument ready - OpenCardsDocumentScreen()");
                m_DispatcherService.BeginInvoke(() => OpenCardsDocumentScreen(id));
            }
            m_Log.Info("CardsDocument creating Result: {0}", res);
            return res;
        }

        public ICommand SortByCardNum { get; private set; }

        private Result OnSortByCardNumExecute()
        {
            SortByCardNums();

            return Results.Success;
        }

        public ICommand SortByGroup { get; private set; }

        private Result OnSortByGroupExecute()
        {
            m_Screen.CardsSortingInfo.SortingType = CardsSortingType.GroupName;

            SortCards();

            return Results.Success;
        }

        #endregion

        public IValue<long?> TotalItemsCount { get { return m_TotalItemsCount; } }
        public IValue<long?> VisibleItemsCount { get { return m_VisibleItemsCount; } }
        #endregion

        #region Commands

        private void InitCommands(IGkCommandFactory GkCommandFactory)
        {
            // Can-execute is re-evaluated whenever CanUserEditCardData changes. A refused
            // execution goes to OnForbiddenCommandExecuteWithParam with the CreateNewItem event,
            // and the command's status is shown as a blocking message.
            RegisterCommand(OpenCardsDocument = GkCommandFactory
                .CreateAsyncCommand(() =>
                {
                    return m_CardsManager.CanUserEditCardData.GetVal();
                }, OnOpenCardsDocumentExecute, "OpenCardsDocument")
                .CanExecute(OnOpenCardsDocumentCanExecute, (Param, Result) => OnForbiddenCommandExecuteWithParam(Param, Result, GkEvents.CardsDocManager_CreateNewItem), Depends().On(m_CardsManager.CanUserEditCardData))
                .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.CardsDocManager_CreateNewItem, Result))
                .Build());

            RegisterCommand(PrevCard = GkCommandFactory
                .CreateCommand(OnPrevCardExecute, "PrevCard")
                .Build());

            RegisterCommand(NextCard = GkCommandFactory
                .CreateCommand(OnNextCardExecute, "NextCard")
                .Build());

            RegisterCommand(SortByCardNum = GkCommandFactory
                .CreateCommand(OnSortByCardNumExecute, "OnSortByCardNumExecute")
                .Build());

            RegisterCommand(SortByGroup = GkCommandFactory
                .CreateCommand(OnSortByGroupExecute, "OnSortByGroupExecute")
                .Build());
        }
        #endregion
        #region Overrides

        /// <summary>
        /// Detaches the handlers attached in Init and InitCanUserViewCardData, so the managers stop
        /// calling into this closed view model. The null check matches the one used when
        /// subscribing.
        /// </summary>
        protected override void OnClosed(bool? Result)
        {
            m_CardsManager.Items.CollectionChanged -= CardsChanged;
            m_FuelKindsManager.Items.CollectionChanged -= FuelKindsChanged;

            if (m_CardsManager.CanUserViewCardData != null)
            {
                m_CardsManager.CanUserViewCardData.ValueChanged -= OnCanUserViewCardDataChanged;
            }

            base.OnClosed(Result);
        }

        #endregion Overrides

        #region Methods

        /// <summary>
        /// Picks the first row of the sorted, filtered map, or null when the map is empty.
        /// </summary>
        private void InitSelected()
        {
            Selected = Data.FirstOrDefault();
        }

        private void InitCanUserViewCardData()
        {
            if (m_CardsManager.CanUserViewCardData == null)
            {
                return;
            }

            m_CardsManager.CanUserViewCardData.ValueChanged += OnCanUserViewCardDataChanged;

            // Starts from false; UpdateCanUserViewCardData then overwrites it with the manager's
            // current result.
            m_CanUserViewCardData.Value = false;
            UpdateCanUserViewCardData();
        }

        void OnCanUserViewCardDataChanged(object Sender, EventArgs EventArgs)
        {
            m_Log.Trace("OnCanUserViewCardDataChanged() - begin");
            UpdateCanUserViewCardData();
            m_Log.Trace("OnCanUserViewCardDataChanged() - end");

        }

        private void UpdateCanUserViewCardData()
        {
            if (m_CardsManager.CanUserViewCardData == null)
            {
                return;
            }

            // A missing value yields NullReference. The Result is then converted to the nullable
            // flag on assignment.
            Result res = m_CardsManager.CanUserViewCardData.GetVal(Results.NullReference);
            m_CanUserViewCardData.Value = res;

            m_Log.Trace("CanUserViewCardData Result: {0}", res);
            m_Log.Trace("CanUserViewCardData: {0}", CanUserViewCardData.GetVal());
        }
        
        /// <summary>
        /// Stores the choice in the screen's CardsSortingInfo before applying it, so the sorting
        /// type is kept on the screen object.
        /// </summary>
        private void SortByCardNums()
        {
            m_Screen.CardsSortingInfo.SortingType = CardsSortingType.CardNum;

            SortCards();
        }

        #region To simplify developing

        private void Init()
        {
            // The filtered view and the counter listener must exist before CreateDataGrid fills
            // m_RowControllers. Otherwise the first rows would bypass filtering and counting.
            m_RowControllers = new ObservableCollection<CardGridRowController>();
            RegisterDisposable(m_FilteredRowControllers = new FilteredCollection<CardGridRowController>(m_RowControllers)
            {
                Filter = FilterRow
            });

            // Applies the default card-number sort before any rows exist.
            SortByCardNums();

            // Listens to both the raw and the filtered collection. Raw changes update the total,
            // and refilters update the visible count.
            m_ItemsCountListener = new EventsListener(null, Depends().On(m_RowControllers).On(m_FilteredRowControllers));
            RegisterDisposable(m_ItemsCountListener);
            m_ItemsCountListener.EventRaised += OnItemscountChanged;

            // Data is built over the filtered view, so the grid sees only rows that pass
            // FilterRow, in comparer order.
            RegisterDisposable(Data = new ObservableCollectionMapper<ObservableDynamicObject, CardGridRowController>(RowControllers, CreateCardRow));

            CreateDataGrid();

            // Subscribed last, after the initial fill, so later card or fuel changes are applied
            // incrementally.
            m_CardsManager.Items.CollectionChanged += CardsChanged;
            m_FuelKindsManager.Items.CollectionChanged += FuelKindsChanged;
        }

        void OnItemscountChanged(object Sender, EventArgs Args)
        {
            UpdateItemsCounters();
        }

        void UpdateItemsCounters()
        {
            // Example: with no cards, the list holds just the placeholder. The count 1 minus
            // m_NullRowControllersCount 1 gives a total of 0.
            m_TotalItemsCount.Value = m_RowControllers.Count - m_NullRowControllersCount;
            m_VisibleItemsCount.Value = m_FilteredRowControllers.Count - m_NullRowControllersCount;
        }

        /// <summary>
        /// Null controllers are always excluded. Otherwise a row passes if the search text is a
        /// case-insensitive substring of the card number, group name or additional info.
        /// </summary>
        private bool FilterRow(CardGridRowController CardGridRowController)
        {
            if (CardGridRowController == null)
            {
                return false;
            }
            if (m_SearchText.Value == null)
            {
                return true;
            }

            if (CardGridRowController.LocalCardNum.Value.ContainsIgnoreCase(m_SearchText.Value))
            {
                return true;
            }


            if (CardGridRowController.CardsGroupName.Value.ContainsIgnoreCase(m_SearchText.Value))
            {
                return true;
            }

            if (CardGridRowController.AdditionalInfo.Value.ContainsIgnoreCase(m_SearchText.Value))
            {
                return true;
            }

            return false;
        }

        private ObservableDynamicObject CreateCardRow(CardGridRowController Controller)
        {
            return Controller.Row;
        }

        /// <summary>
        /// Rebuilds every row from the manager. Old controllers are disposed, one controller is
        /// added per card, a placeholder is added if none were added, and the sort comparer is
        /// reapplied.
        /// </summary>
        private void CreateDataGrid()
        {
            m_RowControllers.ForEach(t => DestroyDisposable(t));
            m_RowControllers.Clear();

            foreach (ICard card in m_CardsManager.Items)
            {
                AddRowController(card);
            }

            AddEmptyRowController();
            SortCards();
        }

        /// <summary>
        /// Null cards are skipped. Every new controller is registered for disposal with the view
        /// model.
        /// </summary>
        void AddRowController(ICard Card)
        {
            if (Card == null)
            {
                return;
            }

            CardGridRowController ctr = new CardGridRowController(Card, m_FuelKindsManager, m_CardsGroupManager);
            RegisterDisposable(ctr);

            // A real card replaces the lone placeholder. The counter is reset before Clear so that
            // the count update triggered by Clear computes 0 - 0 rather than 0 - 1.
            if (IsContainEmptyRow())
            {
                m_NullRowControllersCount = 0;
                RowControllers.ForEach(t => DestroyDisposable(t));
                m_RowControllers.Clear();
            }


            m_RowControllers.Add(ctr);
        }
        /// <summary>
        /// Equals 1 only while the placeholder is the sole row, and 0 otherwise.
        /// </summary>
        long m_NullRowControllersCount;
        void AddEmptyRowController()
        {
            // It is set to 1 before the placeholder is added, so the count update raised by the
            // add already subtracts it.
            if (m_RowControllers.Count == 0)
            {
                m_NullRowControllersCount = 1;
                AddRowController(NullCard.Instance);
            }
            else
            {
                m_NullRowControllersCount = 0;
            }
                
        }

        /// <summary>
        /// True only when exactly one controller exists and it is the empty row.
        /// </summary>
        bool IsContainEmptyRow()
        {
            if (m_RowControllers.Count != 1)
            {
                return false;
            }

            return m_RowControllers.First().IsEmptyRow;
        }

        /// <summary>
        /// For a Replace, new cards are added first and then old ones are removed by id. A Reset
        /// carries neither list, so it changes no rows.
        /// </summary>
        private void CardsChanged(object Sender, NotifyCollectionChangedEventArgs Args)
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
            var cards = Args.NewItems.Cast<ICard>();

            if (cards == null)
            {
                return;
            }

            foreach (var card in cards)
            {
                AddRowController(card);
            }
        }

        private void RemoveDataGridRows(NotifyCollectionChangedEventArgs Args)
        {
            var cards = Args.OldItems.Cast<ICard>();

            if (cards == null)
            {
                return;
            }

            foreach (var card in cards)
            {
                // Rows are matched by CardId against the card's Id, and only the first match is
                // removed and disposed.
                var row = m_RowControllers.FirstOrDefault(Row => Row.CardId == card.Id);
                if (row != null)
                {
                    DestroyDisposable(row);
                    m_RowControllers.Remove(row);
                }
            }
            // Restores the placeholder if this removal emptied the list.
            AddEmptyRowController();
        }

        /// <summary>
        /// Adding a fuel kind rebuilds every row, because each controller is built against the fuel
        /// kinds manager. Removing one only drops that fuel's column from the existing rows.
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
            CreateDataGrid();
        }

        private void RemoveDataGridColumns(NotifyCollectionChangedEventArgs Args)
        {
            var fuels = Args.OldItems.Cast<IFuelKind>();

            if (fuels == null)
            {
                return;
            }

            foreach (var fuel in fuels)
            {
                foreach (var row in m_RowControllers)
                {
                    // Column removal goes by fuel id and applies to every existing controller,
                    // including the placeholder.
                    row.RemoveFuelKindColumn(fuel.Id);
                }
            }
        }

        /// <summary>
        /// Sets the comparer on the filtered view; a sorting type not handled here leaves the
        /// current comparer in place. The comparison is ordinal and case-sensitive, so card number
        /// "10" sorts before "9" because '1' is less than '9'.
        /// </summary>
        private void SortCards()
        {
            switch (m_Screen.CardsSortingInfo.SortingType)
            {
                case CardsSortingType.CardNum:
                    m_FilteredRowControllers.Comparer = new CustomComparer<CardGridRowController>((C1, C2) => string.Compare(C1.LocalCardNum.Value, C2.LocalCardNum.Value, StringComparison.Ordinal));
                    break;
                case CardsSortingType.GroupName:
                    m_FilteredRowControllers.Comparer = new CustomComparer<CardGridRowController>((C1, C2) => string.Compare(C1.CardsGroupName.Value, C2.CardsGroupName.Value, StringComparison.Ordinal));
                    break;
            }
        }
        
        /// <summary>
        /// CardId holds the id of the newly created document. A failed lookup has already been
        /// logged and shown by FindCardsDocument. A failed open is logged here and shown as a
        /// background status.
        /// </summary>
        Result OpenCardsDocumentScreen(Id<CDocument> CardId)
        {

            ICardsDocument cardsDocument = FindCardsDocument(CardId);
            if (cardsDocument == null)
            {
                return Results.NotFound;
            }

            Result OpenResult = OpenDocumentScreen(cardsDocument);
            if (!OpenResult)
            {
                m_Log.Warning("Can't open CardsDocumentScreen - DocumentId: {0}", CardId);
                m_GasKitStatusService.ShowStatus(new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.CardsDocManager_CreateNewItem, OpenResult));
            }
            return OpenResult;
        }

        /// <summary>
        /// Returns null when the manager has no document with this id, after logging an error and
        /// showing a NotFound background status.
        /// </summary>
        ICardsDocument FindCardsDocument(Id<CDocument> CardId)
        {
            var cardsDocument = m_CardsDocManager.FindItem(CardId);
            if (cardsDocument == null)
            {
                m_Log.Error("CardsDocument {0} not found", CardId);
                m_GasKitStatusService.ShowStatus(new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.CardsDocManager_CreateNewItem, Results.NotFound));
                return cardsDocument;
            }

            return cardsDocument;
        }
        
        /// <summary>
        /// Stores the text and refilters the view. The listener on the filtered view then refreshes
        /// VisibleItemsCount.
        /// </summary>
        Result SetSearchText(string S)
        {
            m_SearchText.Value = S;

            m_FilteredRowControllers.FilterData();

            return Results.Success;
        }

        #endregion

        #region SingleDocumentViewModel

        /// <summary>
        /// The base class uses this result when its document cannot be found.
        /// </summary>
        protected override Result DocumentNotFound()
        {
            return Results.NotFound;
        }

        /// <summary>
        /// Opens the cards document window through navigation, or returns NotFound for a null
        /// document.
        /// </summary>
        protected override Result OpenDocumentScreen(ICardsDocument Document)
        {
            return Document == null ? Results.NotFound : m_GasKitNavigation.Window.Pos.CardsDocument(Document);
        }

        #endregion

        #endregion
    }

    #endregion
}
