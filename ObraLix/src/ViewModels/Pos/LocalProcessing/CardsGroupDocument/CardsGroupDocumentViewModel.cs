/*
 * Backs the editor screen of a card-group document: each non-null group in the document's
 * DocCardsGroups gets a GroupGridRowDocumentController in RowControllers. A FilteredCollection
 * over RowControllers filters by search text and sorts by the screen's CardsGroupSortingInfo, and
 * an ObservableCollectionMapper exposes each surviving controller's Row as Data for the grid.
 * Change events from the document's group collection and from the fuel-kind collection are
 * mirrored into the controllers, and the selected row and its group are kept in step. Apply,
 * discard, create and remove commands delegate to the document and are gated by ownership and
 * editing state; a successful apply or discard queues a Back navigation through the dispatcher.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using Catel;
using Catel.Data;
using Catel.IoC;
using Catel.Messaging;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Builders;
using CoreCs.Collections.impl;
using CoreCs.Comparers;
using CoreCs.Dynamics;
using CoreCs.Events.impl;
using CoreCs.MethodExt;
using CoreCs.Services;
using CoreCs.Tools.String;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using VelveTo.AccessManager;
using ObraLix.Models.Common;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Departments;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.LocalProcessing.CardsGroupDocument;
using ObraLix.Models.TheChief;
using ObraLix.Screens.Navigation;
using ObraLix.Screens.Pos;
using ObraLix.Services.GkStatus;
using ObraLix.Services.Message;
using ObraLix.Services.SoundEffectService;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Helpers;
using ObraLix.ViewModels.Helpers.impl;
using ObraLix.ViewModels.Pos.Common;
using LibCsMvvm.Commands;
using LibCsMvvm.Commands.impl;
using LibCsServices.ScreenNavigation;
using LibCsControls;

namespace ObraLix.ViewModels.Pos.LocalProcessing.CardsGroupDocument
{
    public class CardsGroupDocumentViewModel : DocumentEditorViewModel<object>
    {
        #region Наименование колонки, содержащей id строки

        /// <summary>
        /// Key of the row entry that FindIsEquals reads to match a grid row to a document group. A
        /// row without this key, or whose value is not an Id&lt;CMisc&gt;, never matches any group.
        /// </summary>
        private const string m_ColumnIdentifier = "Id";

        #endregion

        #region Документ, с которым мы находимся в дискурсе

        /// <summary>
        /// The edited document, taken from the screen. It supplies the groups and the
        /// IsDocumentMine, IsEditingBegun and CanStopEditing flags that the can-execute methods
        /// read.
        /// </summary>
        private readonly ICardsGroupDocument m_CardsGroupDocument;

        #endregion

        #region Менеджер видов топлива для работы с ним при заполнении грида групп карт локального процессинга

        /// <summary>
        /// Passed to every row controller. Its Items collection is subscribed in Init and
        /// unsubscribed in OnClosed.
        /// </summary>
        private readonly IFuelKindsManager m_FuelKindsManager;

        #endregion

        #region Справочник подразделений системы  - для заполнения ячеек грида подразделения

        /// <summary>
        /// Passed through to every row controller and exposed through DepartmentList.
        /// </summary>
        private readonly IDepartmentList m_DepartmentList;

        #endregion

        #region Менеджер ГУИ для перехода между экранами

        /// <summary>
        /// Used only to go Back after a successful apply or discard.
        /// </summary>
        private readonly IGasKitNavigation m_GasKitNavigation;

        #endregion

        #region Фабрика редакторов значений для создания колонок для грида

        /// <summary>
        /// Used twice: to build the SearchText editor, and passed to every row controller.
        /// </summary>
        private readonly IGkValueEditorFactory m_ValueEditorWithStatusFactory;

        #endregion

        #region Фабрика для создания измеряемых редакторов 

        /// <summary>
        /// Passed only to the row controllers.
        /// </summary>
        private readonly IBackgroundMeasurableEditorWithStatusFactory m_MeasurableEditorWithStatusFactory;

        #endregion

        #region Свойства

        #region Свойство Selected -выбранная строка

        /// <summary>
        /// Catel property for the current grid row. The CLR setter also recomputes SelectedGroup,
        /// so the two stay paired.
        /// </summary>
        public static readonly PropertyData SelectedProperty =
           RegisterProperty<CardsGroupDocumentViewModel, ObservableDynamicObject>(Model => Model.Selected);

        #endregion

        #region Свойство SelectedGroup - группа, соответствующая выбранной в гриде строке

        /// <summary>
        /// Registered by a string name, unlike SelectedProperty, so renaming the SelectedGroup
        /// property does not update this registration.
        /// </summary>
        public static readonly PropertyData SelectedGroupProperty =
            RegisterProperty("SelectedGroup", typeof(IDocCardsGroup));

        #endregion

        #endregion

        #region Поля

        #region m_Log 

        /// <summary>
        /// Logger built by the base CreateLog from the injected one.
        /// </summary>
        private readonly ILog m_Log;

        #endregion

        #region m_DispatcherService - для открытия экрана вне рабдотчего потока, в котором мы находиимся

        /// <summary>
        /// Used to queue the Back navigation with BeginInvoke, so it runs after the command's
        /// execute method has returned.
        /// </summary>
        private readonly IDispatcherService m_DispatcherService;

        #endregion

        #region m_GasKitStatusService - Сервис статуса, для обновления статуса сразу после взмена документа

        /// <summary>
        /// Shows a background status message when navigating back fails.
        /// </summary>
        private readonly IGasKitStatusService m_GasKitStatusService;

        #endregion

        #region m_LocalizedMessageService - локализованный сервис сообщений

        /// <summary>
        /// Tells the user that no row is selected when removal is requested.
        /// </summary>
        private readonly ILocalizedMessageService m_LocalizedMessageService;

        #endregion

        #region m_TotalItemsCount -число, определяющее количество всех строк до применения фильтра

        /// <summary>
        /// Number of row controllers before filtering. Written only by UpdateItemsCounters.
        /// </summary>
        private readonly DispatcherEditableValue<long?> m_TotalItemsCount = new DispatcherEditableValue<long?>();

        #endregion

        #region m_VisibleItemsCount -число видимых строк

        /// <summary>
        /// Number of rows that passed the filter, taken from the filtered collection.
        /// </summary>
        private readonly DispatcherEditableValue<long?> m_VisibleItemsCount = new DispatcherEditableValue<long?>();

        #endregion

        #region m_SearchText -текст для фильтра

        /// <summary>
        /// Current filter text. Null means no filtering, because FilterRow then accepts every row.
        /// It is changed only through SetSearchText.
        /// </summary>
        private readonly EditableValue<string> m_SearchText = new EditableValue<string>();

        #endregion

        #region m_ItemsCountListener - листенер для отслеживания  изменений коллекций для подсчета  количества строк

        /// <summary>
        /// Listens to both RowControllers and the filtered collection, so either one changing
        /// recomputes both counters.
        /// </summary>
        private EventsListener m_ItemsCountListener;

        #endregion

        #region m_FilteredRowControllers - коллекция, содержащая  фильтрованные строки для грида

        /// <summary>
        /// Filtered and sorted view over RowControllers. SortGroups assigns its Comparer, and Data
        /// is built on top of it, so the grid shows only rows that pass FilterRow, in the chosen
        /// order.
        /// </summary>
        private FilteredCollection<GroupGridRowDocumentController> m_FilteredRowControllers;

        #endregion

        #region m_Screen - экран редактора документа групп карт процессинга

        /// <summary>
        /// Supplies the document and CardsGroupSortingInfo, which stores the current sort type on
        /// the screen.
        /// </summary>
        private readonly ICardsGroupDocumentScreen m_Screen;

        #endregion

        #endregion

        #region Конструктор

        /// <summary>
        /// Validates the dependencies, stores them, builds the rows in Init, then registers the
        /// commands. Init must come first because the RemoveGroup command's dependency list
        /// observes Data, which Init creates.
        /// </summary>
        public CardsGroupDocumentViewModel(ICardsGroupDocumentScreen CardsGroupDocumentScreen,
            IFuelKindsManager FuelKindsManager,
            IDepartmentList DepartmentList,
            IUserRightsManager UserRightsManager,
            IGkValueEditorFactory ValueEditorWithStatusFactory,
            IBackgroundMeasurableEditorWithStatusFactory MeasurableEditorWithStatusFactory,
            IGkCommandFactory GkCommandFactory,
            IExecutorWithStatusFactory ExecutorWithStatusFactory,
            IGasKitNavigation GasKitNavigation, 
            ILocalizedMessageService LocalizedMessageService,
            IDispatcherService DispatcherService,    
            IGasKitStatusService GasKitStatusService,
            IMessageService MessageService,
            ISoundEffectService SoundEffectService,
            ILog Log)
            : base(CardsGroupDocumentScreen.CardsGroupDocument, UserRightsManager, ExecutorWithStatusFactory, MessageService, SoundEffectService, Log)
        {
            #region Предусловия

            // Log is validated and wrapped first so that m_Log exists before anything else runs.
            Argument.IsNotNull(nameof(Log), Log);
            m_Log = CreateLog(Log);

            Argument.IsNotNull(nameof(CardsGroupDocumentScreen), CardsGroupDocumentScreen);
            // The document is checked separately, because a non-null screen does not guarantee a
            // non-null document.
            Argument.IsNotNull("CardsGroupDocumentScreen.CardsGroupDocument", CardsGroupDocumentScreen.CardsGroupDocument);
            Argument.IsNotNull(nameof(FuelKindsManager), FuelKindsManager);
            Argument.IsNotNull(nameof(ValueEditorWithStatusFactory), ValueEditorWithStatusFactory);
            Argument.IsNotNull(nameof(MeasurableEditorWithStatusFactory), MeasurableEditorWithStatusFactory);
            Argument.IsNotNull(nameof(GkCommandFactory), GkCommandFactory);
            Argument.IsNotNull(nameof(GasKitNavigation), GasKitNavigation);
            Argument.IsNotNull(nameof(LocalizedMessageService), LocalizedMessageService);
            Argument.IsNotNull(nameof(DispatcherService), DispatcherService);
            Argument.IsNotNull(nameof(GasKitStatusService), GasKitStatusService);

            #endregion

            // The fields must be assigned before Init, which reads them when creating row
            // controllers.
            m_Screen = CardsGroupDocumentScreen;
            m_CardsGroupDocument = CardsGroupDocumentScreen.CardsGroupDocument;
            m_FuelKindsManager = FuelKindsManager;
            m_DepartmentList = DepartmentList;
            m_ValueEditorWithStatusFactory = ValueEditorWithStatusFactory;
            m_MeasurableEditorWithStatusFactory = MeasurableEditorWithStatusFactory;
            m_GasKitNavigation = GasKitNavigation;
            m_LocalizedMessageService = LocalizedMessageService;
            m_DispatcherService = DispatcherService;
            m_GasKitStatusService = GasKitStatusService;
            Init();

            #region Инициализация команд

            #region Команда старта редактирования

            // Synchronous command that runs OnStartEditingExecute and reports its result as a
            // blocking status message with the grid start-editing event.
            RegisterCommand(
                StartEditing = GkCommandFactory
                    .CreateCommand(OnStartEditingExecute, "StartEditing")
                    .WithStatus(Result =>
                        new MessageData<GkEvents>(SeverityLevels.Blocking,
                            GkEvents.GkDataGrid_StartEditing, Result))
                    .Build());

            #endregion

            #region Команда окончания редактирования

            // Named CancelEditing but executes OnStopEditingExecute. Its result is reported with
            // the grid cancel-editing event.
            RegisterCommand(
                CancelEditing = GkCommandFactory
                    .CreateCommand(OnStopEditingExecute, "CancelEditing")
                    .WithStatus(Result =>
                        new MessageData<GkEvents>(SeverityLevels.Blocking,
                            GkEvents.GkDataGrid_CancelEditing, Result))
                    .Build());

            #endregion

            #region Команда применения изменений документа

            // Async apply command. The first lambda builds a CardsGroupDocumentData record that is
            // passed to both OnApplyChangesCanExecute and OnApplyChangesExecute. Availability is
            // re-evaluated when CanStopEditing or IsDocumentMine changes. A forbidden attempt is
            // reported through OnForbiddenCommandExecuteWithParam, and the user must confirm
            // before the apply runs.
            RegisterCommand(
                ApplyChanges = GkCommandFactory.CreateAsyncCommand(
                    () => new CardsGroupDocumentData(m_CardsGroupDocument),
                        OnApplyChangesExecute,
                       "ApplyChanges")
                        .CanExecute(OnApplyChangesCanExecute, (param, res) => 
                        OnForbiddenCommandExecuteWithParam(param, res, GkEvents.GroupsDocument_ApplyDocument),
                        Depends()
                            .On(m_CardsGroupDocument.CanStopEditing)
                            .On(m_CardsGroupDocument.IsDocumentMine))
                        .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking,
                            GkEvents.GroupsDocument_ApplyDocument, Result))
                        .WithConfirmation(UIMessages.Document_ApplyDocument)
                        .Build());

            #endregion

            #region Команда отмены применения изменений документа

            // Same pattern as ApplyChanges, but it runs DiscardDocument and depends on
            // IsEditingBegun instead of CanStopEditing. It also asks for confirmation.
            RegisterCommand(
                CancelChanges = GkCommandFactory.CreateAsyncCommand(
                    () => new CardsGroupDocumentData(m_CardsGroupDocument),
                     OnCancelChangesExecute,
                     "CancelChanges")
                        .CanExecute(OnCancelChangesCanExecute, (param, res) => 
                        OnForbiddenCommandExecuteWithParam(param, res, GkEvents.GroupsDocument_DiscardDocument),
                        Depends()
                            .On(m_CardsGroupDocument.IsEditingBegun)
                            .On(m_CardsGroupDocument.IsDocumentMine))
                        .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking,
                            GkEvents.GroupsDocument_DiscardDocument, Result))
                        .WithConfirmation(UIMessages.Document_DiscardDocument)
                        .Build());

            #endregion

            #region Команада создания новой группы для документа

            // Adds a group without confirmation. It is available only while the document is ours
            // and editing has begun.
            RegisterCommand(
                CreateNewGroup = GkCommandFactory.CreateAsyncCommand(
                    () => new CardsGroupDocumentData(m_CardsGroupDocument),
                     OnCreateNewGroupExecute,
                        "CreateNewGroup")
                        .CanExecute(OnCreateNewGroupCanExecute, (param, res) =>
                        OnForbiddenCommandExecuteWithParam(param, res, GkEvents.GroupsDocument_CreateNewGroup),
                        Depends()
                            .On(m_CardsGroupDocument.IsDocumentMine)
                            .On(m_CardsGroupDocument.IsEditingBegun))
                        .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking,
                            GkEvents.GroupsDocument_CreateNewGroup, Result))
                        .Build());

            #endregion

            #region Команда удаления группы из документа

            // The parameter snapshots the selected row and the id of its group at the moment the
            // record is built. Availability is re-evaluated when Data changes, when Selected
            // changes, or when ownership changes. Removal requires confirmation.
            RegisterCommand(
                RemoveGroup = GkCommandFactory.CreateAsyncCommand(
                    () => new RemoveGroupCommandData(Selected, SelectedGroup, m_CardsGroupDocument),
                     OnRemoveGroupExecute,
                        "RemoveGroup")
                        .CanExecute(OnRemoveGroupCanExecute, (param, res) =>
                        OnForbiddenCommandExecuteWithParam(param, res, GkEvents.GroupsDocument_RemoveGroup),
                        Depends()
                            .On(Data)
                            .On(this, Model => Model.Selected)
                            .On(m_CardsGroupDocument.IsDocumentMine))
                        .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking,
                            GkEvents.GroupsDocument_RemoveGroup, Result))
                        .WithConfirmation(UIMessages.RemoveLocalProcessingCardGroupConfirmation)
                        .Build());

            #endregion

            #region Команда применения сортировки по номеру

            // Both sort commands have no can-execute or status. Their names are the handler names.
            RegisterCommand(
                SortByGroupNumber =
                    GkCommandFactory
                        .CreateCommand(OnSortByGroupNumberExecute, "OnSortByGroupNumberExecute")
                        .Build());

            #endregion

            #region Команда применения сортировки по имени

            RegisterCommand(
                SortByGroupName =
                    GkCommandFactory
                        .CreateCommand(OnSortByGroupNameExecute, "OnSortByGroupNameExecute")
                        .Build());

            #endregion

            #region Редактор строки поиска

            // Every edit of the search box goes through SetSearchText, which stores the text and
            // re-filters.
            SearchText = ValueEditorWithStatusFactory.Create(
                        m_SearchText,
                        SetSearchText,
                        "set_SearchText")
                        .Build();

            #endregion



            #endregion
        }

        #endregion

        #region Метод инициализации модели

        /// <summary>
        /// Order matters here. The source collection comes first, then the filtered view over it,
        /// then its comparer, then the Data mapper on the view. Only after that are rows filled, so
        /// every row flows through filter and sort into Data. Selection and subscriptions come
        /// last.
        /// </summary>
        private void Init()
        {
            RowControllers = new ObservableCollection<GroupGridRowDocumentController>();

            m_FilteredRowControllers = RegisterDisposable(new FilteredCollection<GroupGridRowDocumentController>(RowControllers)
            {
                Filter = FilterRow
            });

            // Always resets the screen's sort type to group number when the view model is built,
            // replacing any value already held in CardsGroupSortingInfo.
            OnSortByGroupNumberExecute();

            // Projects each filtered controller to its own Row object.
            // Data.IndexOf(controller.Row) in CardGroupsChanged relies on this being the same
            // instance.
            Data = RegisterDisposable(new ObservableCollectionMapper<ObservableDynamicObject, GroupGridRowDocumentController>(
                    m_FilteredRowControllers,
                    CreateCardsGroupRow,
                    false));

            // Fills RowControllers now that the filter and mapper are already listening.
            CreateDataGrid();

            // Selects the first visible row. With no groups, Data is empty, and Selected and
            // SelectedGroup stay null.
            InitSelected();

            // Both handlers are removed again in OnClosed.
            m_CardsGroupDocument.DocCardsGroups.CollectionChanged += CardGroupsChanged;

            FuelKindsManager.Items.CollectionChanged += FuelKindsChanged;


            // Catches changes to either collection for the row counters.
            m_ItemsCountListener = RegisterDisposable(new EventsListener(null, Depends()
                    .On(RowControllers)
                    .On(m_FilteredRowControllers)));

            m_ItemsCountListener.EventRaised += OnItemscountChanged;

            // Sets the counters once so they are correct before any change event arrives.
            UpdateItemsCounters();
        }

        /// <summary>
        /// Tells the base class which access permission governs re-holding this document.
        /// </summary>
        protected override TAccessPermissions GetDocumentReholdPermissionKind()
        {
            return TAccessPermissions.Access_LocalProcessingCardsChoose;
        }

        /// <summary>
        /// Commits any pending cell edit first. The grid is null if SetEditorGrid never received
        /// one. Then the handlers that Init added are detached, and the base close runs last.
        /// </summary>
        protected override void OnClosed(bool? Result)
        {
            if (CardsGroupDocumentGrid != null)
            {
                CardsGroupDocumentGrid.CommitEditing();
            }

            Logs.Trace(m_Log, "OnClosed()");

            m_CardsGroupDocument.DocCardsGroups.CollectionChanged -= CardGroupsChanged;

            FuelKindsManager.Items.CollectionChanged -= FuelKindsChanged;

            base.OnClosed(Result);
        }

        #endregion

        #region Методы

        /// <summary>
        /// Uses the first row of the filtered, sorted view. This is null when the view is empty.
        /// </summary>
        private void InitSelected()
        {
            Selected = Data.FirstOrDefault();
        }

        /// <summary>
        /// Mapping function for Data. It returns the controller's existing Row instead of creating
        /// a new object.
        /// </summary>
        private ObservableDynamicObject CreateCardsGroupRow(GroupGridRowDocumentController Controller)
        {
            return Controller.Row;
        }


        #region Обновление грида документа группы карт локального процессинга 

        /// <summary>
        /// Full rebuild: every existing controller is disposed and removed, and a new one is
        /// created for each group in the document. Init uses it, and so does every addition of fuel
        /// kinds.
        /// </summary>
        private void CreateDataGrid()
        {
            RowControllers.ForEach(t => DestroyDisposable(t));
            RowControllers.Clear();

            foreach (var cardsGroup in m_CardsGroupDocument.DocCardsGroups)
            {
                AddRowController(cardsGroup);
            }
        }

        /// <summary>
        /// Добавление построчного контроллера ГУИ грида в таблицу графического интерфейса
        /// </summary>
        private void AddRowController(IDocCardsGroup CardsGroup)
        {
            // A null group is skipped with a warning, so RowControllers can hold fewer entries
            // than DocCardsGroups.
            if (CardsGroup == null)
            {
                Logs.Warning(m_Log, "[CardsGroupDocumentViewModel]: CardsGroup ==null Неьзя добавить строку в грид, если нет группы процессинга, соответствующей этой строке");
                return;
            }

            // Registered as disposable so it is disposed with the view model. The removal paths
            // call DestroyDisposable explicitly.
            var cardsGroupGridRowController =
                 RegisterDisposable(new GroupGridRowDocumentController(
                                CardsGroup,
                                m_FuelKindsManager,
                                m_DepartmentList,
                                m_ValueEditorWithStatusFactory,
                                m_MeasurableEditorWithStatusFactory,
                                m_Log
                                ));

            // Appending to RowControllers is enough. The filtered view and Data pick the row up
            // and place it according to the filter and sort order.
            RowControllers.Add(cardsGroupGridRowController);
        }

        /// <summary>
        /// Ред. строк
        /// </summary>
        private void CardGroupsChanged(object Sender, NotifyCollectionChangedEventArgs Args)
        {
            // Mirrors incremental changes of the document's group list into the rows and then
            // repositions the selection.
            Logs.Trace(m_Log, "CardGroupsChanged()");
            // The index is taken before any removal, because afterwards the removed row is no
            // longer in Data. It is a position in the filtered, sorted Data, not in the document.
            var removedRowIndex = -1;
            if (Args.OldItems != null)
            {
                // Only the first controller matching any removed group is used, so a multi-item
                // removal repositions by that one row. If the row was filtered out, IndexOf
                // returns -1.
                var removedRow = RowControllers.FirstOrDefault(Row => Args.OldItems.Cast<IDocCardsGroup>().Any(Group => Row.GroupRowId == Group.Id));
                removedRowIndex = removedRow == null ? -1 : Data.ToList().IndexOf(removedRow.Row);
            }

            // Additions are handled before removals. A Replace event carries both lists and goes
            // through both branches.
            if (Args.NewItems != null)
            {
                AddDataGridRows(Args);
            }

            if (Args.OldItems != null)
            {
                RemoveDataGridRows(Args);
            }

            // Selects the last row of Data, which is the last in sort order and is not necessarily
            // the group just added.
            if (Args.Action == NotifyCollectionChangedAction.Add)
            {
                SelectOnAdd();
            }

            // Runs only when the removed row was visible. Example: Data is A,B,C and B is removed,
            // so the index is 1 and C gets selected.
            if (Args.Action == NotifyCollectionChangedAction.Remove && removedRowIndex >= 0)
            {
                SelectOnDelete(removedRowIndex);
            }
        }

        /// <summary>
        /// Добавление строк грида
        /// </summary>
        private void AddDataGridRows(NotifyCollectionChangedEventArgs Args)
        {
            // Cast is deferred, so each item is converted while the loop below enumerates it.
            var newDocCardsGroups = Args.NewItems.Cast<IDocCardsGroup>();
            if (newDocCardsGroups == null)
            {
                Logs.Warning(m_Log, "[CardsGroupDocumentViewModel]: Update пришел от списка групп карт из Документа групп карт,но при этом он не смог скастить его к IEnumerable<IDocCardsGroup> - это странно!!!  ");
                return;
            }

            foreach (var cardsGroup in newDocCardsGroups)
            {
                AddRowController(cardsGroup);
            }
        }

        /// <summary>
        /// Удаление строк грида, соответствующих группам карт
        /// </summary>
        private void RemoveDataGridRows(NotifyCollectionChangedEventArgs Args)
        {
            // Each removed group is matched to its controller by GroupRowId against the group's
            // Id.
            var oldDocCardsGroups = Args.OldItems.Cast<IDocCardsGroup>();

            if (oldDocCardsGroups == null)
            {
                Logs.Warning(m_Log, "[CardsGroupDocumentViewModel]: Update пришел от списка групп карт из Документа групп карт,но при этом он не смог скастить его к IEnumerable<IDocCardsGroup> - это странно!!!  ");
                return;
            }

            foreach (var cardsGroup in oldDocCardsGroups)
            {
                // A group that has no controller, for example one that was null when added, is
                // simply skipped.
                var row = RowControllers.FirstOrDefault(Row => Row.GroupRowId == cardsGroup.Id);
                if (row != null)
                {
                    // The controller is disposed and then taken out of RowControllers, which
                    // removes its row from the filtered view and from Data.
                    DestroyDisposable(row);
                    RowControllers.Remove(row);
                }
            }
        }

        /// <summary>
        /// Выбор при добавлении группы
        /// </summary>
        private void SelectOnAdd()
        {
            // The guard is needed because Last throws on an empty sequence.
            if (Data.Count > 0)
            {
                Selected = Data.Last();
            }
        }

        /// <summary>
        /// Выбор при удалении строки(группы)
        /// </summary>
        private void SelectOnDelete(int IndexOfRemovedGroup)
        {
            // Keeps the selection at the position the removed row occupied, or at the new last row
            // if that position fell off the end.
            var index = IndexOfRemovedGroup;

            // Nothing is left to select once the last row has been removed.
            if (Data.Count == 0)
            {
                return;
            }

            int newRowIndex = index;
            // Example: Data was A,B,C and C was removed, so the index is 2. The count is now 2, so
            // B is selected and focus goes to row 1.
            if (index >= Data.Count)
            {
                Selected = Data.Last();
                newRowIndex = Data.Count - 1;

            }
            else
            {
                Selected = Data[index];
            }

            // Focus always goes to the first column of the newly selected row.
            SetFocusToSelectedRow(newRowIndex, 0);
        }

        /// <summary>
        /// Moves grid focus only when a row is selected, the row index lies below Data.Count, and
        /// the column index lies below the number of entries in the selected row.
        /// </summary>
        private void SetFocusToSelectedRow(int RowIndex, int ColumnIndex)
        {
            if (Selected == null)
            {
                return;
            }

            if (RowIndex >= Data.Count)
            {
                return;
            }
            if (!Selected.Any() || ColumnIndex >= Selected.Count())
            {
                return;
            }

            CardsGroupDocumentGrid.SetFocusToCell(RowIndex, ColumnIndex);
        }


        /// <summary>
        /// Added fuel kinds cause a full row rebuild. Removed ones only drop the matching column
        /// from each row. A Replace event does both, the rebuild first.
        /// </summary>
        private void FuelKindsChanged(object Sender, NotifyCollectionChangedEventArgs Args)
        {
            Logs.Trace(m_Log, "FuelKindsChanged()");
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
            // Adding a fuel kind rebuilds every controller, so each row is recreated against the
            // fuel kinds manager's current state.
            CreateDataGrid();
        }

        private void RemoveDataGridColumns(NotifyCollectionChangedEventArgs Args)
        {
            // Every controller in RowControllers is updated, including rows currently hidden by
            // the filter.
            var oldFuelKinds = Args.OldItems.Cast<IFuelKind>();

            if (oldFuelKinds == null)
            {
                Logs.Warning(m_Log, "[CardsGroupDocumentViewModel]: Update пришел от списка видов топлива из Менеджера видов топлива,но при этом он не смог скастить его к IEnumerable<IFuelKind> - это странно!!!  ");
                return;
            }

            foreach (var fuelKind in oldFuelKinds)
            {
                foreach (var groupGridRowController in RowControllers)
                {
                    // Each controller is told the Id of the removed fuel kind so it can drop that
                    // column.
                    groupGridRowController.RemoveFuelKindColumn(fuelKind.Id);
                }
            }
        }

        /// <summary>
        /// True only when the row's Id entry is an Id&lt;CMisc&gt; equal to the given group id.
        /// Example: a row holding Id 7 matches the group with Id 7 and no other group.
        /// </summary>
        private bool FindIsEquals(Id<CMisc> GroupRowId, ObservableDynamicObject Row)
        {
            if (Row == null)
            {
                Logs.Warning(m_Log, "FindIsEquals() - Row == null : Чтобы определить IsEquals, Row не должна быть null");
                return false;
            }

            if (!Row.ContainsKey(m_ColumnIdentifier))
            {
                Logs.Warning(m_Log, "К этой строке грида не добавлен объект (столбец) с таким именем");
                return false;
            }

            if (!(Row[m_ColumnIdentifier] is Id<CMisc>))
            {
                return false;
            }

            return GroupRowId.Equals((Id<CMisc>)Row[m_ColumnIdentifier]);
        }

        /// <summary>
        /// Called from the Selected setter. A null row clears SelectedGroup, otherwise the group is
        /// looked up.
        /// </summary>
        private void UpdateSelectedGroup()
        {
            if (Selected == null)
            {
                SelectedGroup = null;
                return;
            }

            SelectedGroup = FindSelectedGroup();
        }



        #region Определение Группы, соответствующей выбранной строке грида          

        /// <summary>
        /// Searches the document's groups linearly for the one whose Id equals the selected row's
        /// Id entry. It returns null, and logs an error, when none matches.
        /// </summary>
        private IDocCardsGroup FindSelectedGroup()
        {
            if (Selected == null)
            {
                Logs.Warning(m_Log, "FindSelectedGroup() - Selected == null : Чтобы найти Group, Selectedне должно быть null");
                return null;
            }

            if (m_CardsGroupDocument.DocCardsGroups == null)
            {
                Logs.Error(m_Log, "DocCardsGroups collection is null");
                return null;
            }

            var group = m_CardsGroupDocument.DocCardsGroups.FirstOrDefault(Group => FindIsEquals(Group.Id, Selected));

            if (group == null)
            {
                Logs.Error(m_Log, "Group not found");
            }

            return group;
        }
        #endregion

        #region Фильтрация строк грида

        /// <summary>
        /// Null search text accepts every row. Otherwise a row passes when ContainsIgnoreCase finds
        /// the text in either the group name or the group id string.
        /// </summary>
        private bool FilterRow(GroupGridRowDocumentController CardsGroupGridRowController)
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


        /// <summary>
        /// Stores the text, then re-applies the filter to all controllers. The filtered
        /// collection's change events then update VisibleItemsCount. It always returns Ok.
        /// </summary>
        private Result SetSearchText(string S)
        {
            m_SearchText.Value = S;
            m_FilteredRowControllers.FilterData();
            return Result.Ok;
        }

        #endregion

        #region Подсчитывают количество строк в гриде

        /// <summary>
        /// Any change reported by m_ItemsCountListener recomputes both counters together.
        /// </summary>
        private void OnItemscountChanged(object Sender, EventArgs Args)
        {
            UpdateItemsCounters();
        }

        /// <summary>
        /// Total comes from RowControllers and visible from the filtered view, so the difference
        /// between them is the number of rows hidden by the search.
        /// </summary>
        private void UpdateItemsCounters()
        {
            m_TotalItemsCount.Value = RowControllers.Count;
            m_VisibleItemsCount.Value = m_FilteredRowControllers.Count;
        }

        #endregion

        #region Сортировка строк

        private void SortGroups()
        {
            // Reads the sort type stored on the screen. A value other than GroupNum or GroupName
            // leaves the current Comparer unchanged.
            switch (m_Screen.CardsGroupSortingInfo.SortingType)
            {
                case GroupsSortingType.GroupNum:
                    // Orders rows by the numeric value of each group id.
                    m_FilteredRowControllers.Comparer =
                        new CustomComparer<GroupGridRowDocumentController>((C1, C2) => C1.GroupId.Value.GetValue().CompareTo(C2.GroupId.Value.GetValue()));
                    break;
                case GroupsSortingType.GroupName:
                    // Ordinal and case-sensitive, so "Zeta" sorts before "alpha" because uppercase
                    // letters have lower code points.
                    m_FilteredRowControllers.Comparer =
                         new CustomComparer<GroupGridRowDocumentController>((C1, C2) => string.Compare(C1.GroupName.Value, C2.GroupName.Value, StringComparison.Ordinal));
                    break;
            }
        }

        #endregion

        #endregion

        #endregion

        #region Реализация методов команд

        #region Применение изменений документа
        /// <summary>
        /// Applies the document. On success, navigation back is queued on the dispatcher instead of
        /// running inside the command. The result goes back to the command for its status message.
        /// </summary>
        private Result OnApplyChangesExecute(CardsGroupDocumentData Data)
        {
            if (Data.Document == null)
            {
                Logs.Warning(m_Log, "OnApplyChangesExecute(): Data.Document == null");
                return Result.InvalidObject;
            }

            Logs.Trace(m_Log, "Apply document");

            Result result;

            result = Data.Document.ApplyDocument();

            if (result)
            {
                Logs.Trace(m_Log, "Document is ready - OpenLocalProcessingGroupsScreen()");
                m_DispatcherService.BeginInvoke(() => OpenLocalProcessingGroupsScreen(GkEvents.GroupsDocument_ApplyDocument));
            }

            Logs.Info(m_Log, "ApplyDocument Result: {0}", result);
        
            return result;
        }

        private Result OpenLocalProcessingGroupsScreen(GkEvents GkEvent)
        {
            // Goes back to the previous screen. On failure, a background status is shown with the
            // event of the command that triggered the navigation.
            var open = m_GasKitNavigation.Back();

            if (!open)
            {
                Logs.Warning(m_Log, "Can't open LocalProcessingGroupsScreen");
                m_GasKitStatusService.ShowStatus(new MessageData<GkEvents>(SeverityLevels.Background, GkEvent, open));
            }

            return open;
        }

        /// <summary>
        /// Ownership is checked first and reported as DocOpenedForEditing. A document that cannot
        /// stop editing is then reported as NotSentToTheServer. It reads the field rather than the
        /// parameter.
        /// </summary>
        private Result OnApplyChangesCanExecute(CardsGroupDocumentData Data)
        {
            
            if (!m_CardsGroupDocument.IsDocumentMine.GetVal())
            {
                return CoreCli.ResCode.DocOpenedForEditing;
            }

            if (!m_CardsGroupDocument.CanStopEditing.GetVal())
            {
                return GkCommandStatus.NotSentToTheServer;
            }

            return Result.Ok;
        }

        #endregion

        #region Отмена внесенных в документ изменений

        /// <summary>
        /// Mirrors OnApplyChangesExecute, but calls DiscardDocument and reports with the discard
        /// event.
        /// </summary>
        private Result OnCancelChangesExecute(CardsGroupDocumentData Data)
        {
            if (Data.Document == null)
            {
                Logs.Warning(m_Log, "OnApplyChangesExecute(): Data.Document == null");
                return Result.InvalidObject;
            }

            Logs.Trace(m_Log, "Discard document");

            Result result;

            result = Data.Document.DiscardDocument();

            if (result)
            {
                Logs.Trace(m_Log, "Document changes canceled - OpenLocalProcessingGroupsScreen()");
                m_DispatcherService.BeginInvoke(() => OpenLocalProcessingGroupsScreen(GkEvents.GroupsDocument_DiscardDocument));
            }

            Logs.Info(m_Log, "CancelChanges Result: {0}", result);

            return result;
        }

        /// <summary>
        /// Same checks as the apply variant, except that it requires IsEditingBegun instead of
        /// CanStopEditing.
        /// </summary>
        private Result OnCancelChangesCanExecute(CardsGroupDocumentData Data)
        {
            if (!m_CardsGroupDocument.IsDocumentMine.GetVal())
            {
                return CoreCli.ResCode.DocOpenedForEditing;
            }

            if (!m_CardsGroupDocument.IsEditingBegun.GetVal())
            {
                return GkCommandStatus.NotSentToTheServer;
            }

            return Result.Ok;
        }
        #endregion

        #region Добавить новую группу в документ

        /// <summary>
        /// The id of the new group is not used here. The row for the new group arrives through
        /// CardGroupsChanged when the document's collection reports the addition, and that handler
        /// then selects the last row.
        /// </summary>
        private Result OnCreateNewGroupExecute(CardsGroupDocumentData Data)
        {
            if (Data.Document == null)
            {
                Logs.Warning(m_Log, "OnApplyChangesExecute(): Data.Document == null");
                return Result.InvalidObject;
            }

            Result result;
            Id<CMisc> groupId;

            result = Data.Document.CreateNewGroup(out groupId);

            Logs.Info(m_Log, "Создание новой группы карт локального процессинга: {0}", result);

            return result;
        }

        /// <summary>
        /// Requires ownership first, then that editing has begun, in the same order as the other
        /// document commands.
        /// </summary>
        private Result OnCreateNewGroupCanExecute(CardsGroupDocumentData Data)
        {
            if (!m_CardsGroupDocument.IsDocumentMine.GetVal())
            {
                return CoreCli.ResCode.DocOpenedForEditing;
            }

            if (!m_CardsGroupDocument.IsEditingBegun.GetVal())
            {
                return GkCommandStatus.NotSentToTheServer;
            }

            return Result.Ok;
        }
        #endregion

        #region Удалить группу из документа

        /// <summary>
        /// Parameter of the RemoveGroup command, built from the view model's state when the command
        /// data is created.
        /// </summary>
        private struct RemoveGroupCommandData
        {
            public RemoveGroupCommandData(ObservableDynamicObject Selected, IDocCardsGroup SelectedGroup, ICardsGroupDocument CardsGroupDocument)
              :this()
            {
                this.Selected = Selected;
                // With no selected group, SelectedGroupId keeps its default value, which
                // OnRemoveGroupExecute then tests.
                if (SelectedGroup != null)
                {
                    SelectedGroupId = SelectedGroup.Id;
                }
                this.CardsGroupDocument = CardsGroupDocument;
            }

            public ObservableDynamicObject Selected { get; private set; }

            public Id<CMisc> SelectedGroupId { get; private set; }

            public ICardsGroupDocument CardsGroupDocument { get; private set; }
        }

        /// <summary>
        /// No selected row shows a message and returns Ok, so no failure status is raised. A
        /// default group id returns InvalidObject. Otherwise the document removes the group, and
        /// its row disappears through CardGroupsChanged.
        /// </summary>
        private Result OnRemoveGroupExecute(RemoveGroupCommandData Data)
        {
            if (Data.Selected == null)
            {
                m_LocalizedMessageService.ShowResult(UIMessages.NotSelectedLocalProcessingCardGroupToRemove);
                return Result.Ok;
            }

            if (!Data.SelectedGroupId)
            {
                return Result.InvalidObject;
            }

            return Data.CardsGroupDocument.RemoveGroup(Data.SelectedGroupId);
        }

        /// <summary>
        /// The checks run in order: ownership, Data missing, empty grid, no selected row, then the
        /// group's CanRemove. A null CanRemove counts as false and yields NotEnoughDataFilled. The
        /// this.Data prefix is needed because the parameter is also named Data.
        /// </summary>
        private Result OnRemoveGroupCanExecute(RemoveGroupCommandData Data)
        {
            if (!m_CardsGroupDocument.IsDocumentMine.GetVal())
            {
                return CoreCli.ResCode.DocOpenedForEditing;
            }

            if (this.Data == null)
            {
                return Result.InvalidObject;
            }

            if (this.Data.Count == 0)
            {
                return GkDataGridStatus.EmptyGrid;
            }

            if (Selected == null)
            {
                return GkDataGridStatus.NoSelectedRow;
            }

            if (!SelectedGroup.CanRemove.Value.GetValueOrDefault())
            {
                return GkCommandStatus.NotEnoughDataFilled;
            }

            return Result.Ok;
        }
        #endregion

        #region Данные команд документа

        /// <summary>
        /// Parameter for the apply, discard and create commands, carrying only the document.
        /// </summary>
        private struct CardsGroupDocumentData
        {
            public CardsGroupDocumentData(ICardsGroupDocument Document)
              : this()
            {
                this.Document = Document;
            }

            public ICardsGroupDocument Document { get; private set; }
        }

        #endregion

        #endregion

        #region Реализации методов интерфейса IGrid - взаимодействие с гридом

        /// <summary>
        /// A null control is ignored, so an already stored grid is not cleared by it.
        /// </summary>
        protected override void SetEditorGrid(IGkDataGrid<object> CardsGroupDocumentGridControl)
        {
            if (CardsGroupDocumentGridControl == null)
            {
                return;
            }

            CardsGroupDocumentGrid = CardsGroupDocumentGridControl;
        }
        #endregion

        #region Команды

        #region Команда старта редактирования
        public ICommand StartEditing { get; private set; }

        #endregion

        #region Команда окончания редактирования
        public ICommand CancelEditing { get; private set; }

        #endregion

        #region Команда Создания новой группы в документе

        public ICommand CreateNewGroup { get; private set; }

        #endregion

        #region Команда Удаления группы из документа

        public ICommand RemoveGroup { get; private set; }

        #endregion

        #region Команда сортировки по номеру группы

        public ICommand SortByGroupNumber{ get; private set; }

        /// <summary>
        /// Stores the choice on the screen and re-sorts the filtered view. Init also calls this to
        /// set the initial order.
        /// </summary>
        private Result OnSortByGroupNumberExecute()
        {
            m_Screen.CardsGroupSortingInfo.SortingType = GroupsSortingType.GroupNum;
            SortGroups();
            return Result.Ok;
        }
        #endregion

        #region Команда сортировки по имени группы

        public ICommand SortByGroupName { get; private set; }
        /// <summary>
        /// Stores name ordering on the screen and re-sorts the filtered view.
        /// </summary>
        private Result OnSortByGroupNameExecute()
        {
            m_Screen.CardsGroupSortingInfo.SortingType = GroupsSortingType.GroupName;
            SortGroups();
            return Result.Ok;
        }
        #endregion

        #endregion

        #region Свойства Catel 

        #region Свойство CardsGroupDocumentGrid
        /// <summary>
        /// Грид документа групп карт локального процессинга
        /// </summary>
        public IGkDataGrid<object> CardsGroupDocumentGrid { get; set; }

        #endregion       

        #region Свойство Data - Содержит выборку данных, котрая отражается в гриде документа групп карт локального процессинга
        /// <summary>
        /// Содержит выборку данных, котрая отражается в гриде документа групп карт локального процессинга
        /// </summary>
        public ObservableCollectionMapper<ObservableDynamicObject, GroupGridRowDocumentController> Data { get; private set; }

        #endregion

        #region Свойство RowControllers - строки грида документа групп карт локального процессинга
        /// <summary>
        /// Строки грида документа групп карт локального процессинга
        /// </summary>
        public ObservableCollection<GroupGridRowDocumentController> RowControllers { get; private set; }

        #endregion

        #region Свойство FuelKinds - виды топлива системы
        /// <summary>
        /// Виды топлива системы
        /// </summary>
        public ObservableCollection<IFuelKind> FuelKinds => FuelKindsManager.Items;

        #endregion

        #region Свойство Selected - выбранная строка
        public ObservableDynamicObject Selected
        {
            get { return GetValue<ObservableDynamicObject>(SelectedProperty); }
            // SelectedGroup is recomputed after every assignment, including those from
            // InitSelected, SelectOnAdd and SelectOnDelete.
            set
            {
                SetValue(SelectedProperty, value);

                UpdateSelectedGroup();
            }
        }

        #endregion

        #region Свойство SelectedGroup - группа, соответствующая выбранной в гриде строке
        public IDocCardsGroup SelectedGroup
        {
            get { return GetValue<IDocCardsGroup>(SelectedGroupProperty); }
            set
            {
                SetValue(SelectedGroupProperty, value);
            }
        }

        #endregion

        #region Свойство FuelKindsManager - менеджер видов топлива
        /// <summary>
        /// Менеджер видов топлива системы
        /// </summary>
        public IFuelKindsManager FuelKindsManager => m_FuelKindsManager;

        #endregion

        #region Свойство DepartmentList - справочник подразделений системы
        /// <summary>
        /// Справочник подразделений системы
        /// </summary>
        public IDepartmentList DepartmentList => m_DepartmentList;

        #endregion

        #region Свойство SearchText - поисковый документ(строка запроса для фильтра)
        /// <summary>
        /// Поисковый документ(строка запроса для фильтра)
        /// </summary>
        public IValueEditor<string> SearchText { get;private set; }

        #endregion

        #region Свойство TotalItemsCount - полное число всех строк
        /// <summary>
        /// Полное число всех строк
        /// </summary>
        public IValue<long?> TotalItemsCount => m_TotalItemsCount;

        #endregion

        #region Свойство VisibleItemsCount - количество видимых строк
        /// <summary>
        /// Количество видимых строк
        /// </summary>
        public IValue<long?> VisibleItemsCount => m_VisibleItemsCount;

        #endregion

        #endregion
    }
}
