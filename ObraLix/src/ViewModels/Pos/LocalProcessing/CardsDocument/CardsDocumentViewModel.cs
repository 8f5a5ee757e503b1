/*
 * Backs a grid editor for a cards document. Each IDocCard in the document gets a
 * CardGridRowDocumentController, and the controller's Row object is what the grid displays. Rows
 * pass through a text filter and a sort helper before reaching Data. Listeners on the document's
 * card list and on the fuel-kind list add, remove or rebuild rows, and two dispatcher values hold
 * the total and visible row counts. Selecting a cell rebuilds a set of field editors bound to the
 * selected card. Async commands wrap document operations: create, remove, apply, discard,
 * clipboard import and export. Handlers attached in Init are detached in OnClosed.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Catel.Data;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Collections;
using CoreCs.Collections.impl;
using CoreCs.Dynamics;
using CoreCs.Events.impl;
using CoreCs.MethodExt;
using CoreCs.Services;
using CoreCs.Tasks.Executor;
using CoreCs.Tools.String;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Units.common.v2.Editor.concrete;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using VelveTo.AccessManager;
using VelveTo.SalesManager.LocalProcessing;
using VelveTo.SalesManager.LocalProcessing.CardsDocManager;
using ObraLix.ViewModels.Pos.Common;
using ObraLix.ViewModels.Pos.LocalProcessing.CardsDocument.DataParser;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.LocalProcessing.CardGroups;
using ObraLix.Models.Pos.LocalProcessing.CardsDocument;
using ObraLix.Models.TheChief;
using ObraLix.Screens.Navigation;
using ObraLix.Screens.Pos;
using ObraLix.Services.GkStatus;
using ObraLix.Services.Message;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Configuration.Helpers;
using ObraLix.ViewModels.Helpers;
using ObraLix.ViewModels.Helpers.impl;
using LibCommonCs.Values.ValueEditor.factories;
using LibCsControls;
using LibCsMvvm.Commands;
using LibCsMvvm.Commands.impl;

namespace ObraLix.ViewModels.Pos.LocalProcessing.CardsDocument
{
  /// <summary>
  /// View model for editing the cards of one cards document in a grid. The rows, the filter, the
  /// sorting and the per-cell editors all hang off the document taken from the screen.
  /// </summary>
  public class CardsDocumentViewModel : DocumentEditorViewModel<object>
  {
    /// <summary>
    /// Key in each row's dynamic object under which the card's Id is stored. FindIsEquals reads it
    /// to match a selected row back to its document card.
    /// </summary>
    private const string m_ColumnIdentifier = "Id";

    /// <summary>
    /// The screen supplies the document and also keeps the current sorting type. Sorting commands
    /// write the type into the screen's CardsSortingInfo, and CreateDataGrid reads it back.
    /// </summary>
    private readonly ICardsDocumentScreen m_CardsDocumentScreen;
    private readonly ICardsDocument m_CardsDocument;
    private readonly IFuelKindsManager m_FuelKindsManager;
    private readonly IGkValueEditorFactory m_ValueEditorWithStatusFactory;
    private readonly IBackgroundMeasurableEditorWithStatusFactory m_MeasurableEditorWithStatusFactory;
    /// <summary>
    /// Background executor that passes a list of parsed cards to AddCardsPackExecutorProc. When it
    /// is run from AskUserToAddCardsWithErrors, its outcome goes to OnAddCardsPackExecuted.
    /// </summary>
    private readonly IExecutor<IList<CardData>, CoreCli.Result> m_AddCardsPackExecutor;
    private readonly IGasKitNavigation m_GasKitNavigation;

    /// <summary>
    /// Filtered view over m_RowControllers that uses FilterRow. Data maps this view, and the sort
    /// helper orders it, so the grid shows only matching rows in sorted order.
    /// </summary>
    private FilteredCollection<CardGridRowDocumentController> m_FilteredRowControllers;
    private readonly IGkItemsCollectionViewFactory m_AsyncItemsCollectionViewEditorWithStatusFactory;

    /// <summary>
    /// Current search text; null means every non-null row passes the filter. It is written only by
    /// SetSearchText, which refilters right after the write.
    /// </summary>
    private readonly EditableValue<string> m_SearchText = new EditableValue<string>();
    private readonly ICardsGroupManager m_CardsGroupManager;
    /// <summary>
    /// Row counts shown in the UI: all row controllers versus the ones left after filtering. Both
    /// are refreshed by UpdateItemsCounters whenever either collection raises a change.
    /// </summary>
    private readonly DispatcherEditableValue<long?> m_TotalItemsCount = new DispatcherEditableValue<long?>();
    private readonly DispatcherEditableValue<long?> m_VisibleItemsCount = new DispatcherEditableValue<long?>();

    /// <summary>
    /// Orders the filtered rows by whichever sorting type is assigned to it. It gets the group
    /// manager so it can resolve group names.
    /// </summary>
    private SortHelper m_SortHelper;

    /// <summary>
    /// Catel property for the selected grid row object. Its setter also recomputes SelectedCard
    /// from this row.
    /// </summary>
    public static readonly PropertyData SelectedProperty = RegisterProperty<CardsDocumentViewModel, ObservableDynamicObject>(Model => Model.Selected);
    /// <summary>
    /// The document card that matches Selected. It is registered by name rather than by expression,
    /// and UpdateSelectedCard sets it.
    /// </summary>
    public static readonly PropertyData SelectedCardProperty = RegisterProperty("SelectedCard", typeof(IDocCard));

    private readonly ILocalizedMessageService m_LocalizedMessageService;
    private readonly ILog m_Log;
    private readonly IDispatcherService m_DispatcherService;
    private readonly IGasKitStatusService m_GasKitStatusService;

    private ICardsDataParser m_CardsDataParser;
    /// <summary>
    /// One controller per document card, kept in step with DocCards by CardsChanged and rebuilt
    /// completely by CreateDataGrid. Every controller is registered for disposal and is destroyed
    /// when its row goes.
    /// </summary>
    private ObservableCollection<CardGridRowDocumentController> m_RowControllers;
    /// <summary>
    /// Listens to both the full and the filtered row collections so the counters follow additions,
    /// removals and refiltering.
    /// </summary>
    private EventsListener m_ItemsCountListener;
    /// <summary>
    /// Column order handed to every row controller. Positions in this list are the grid's column
    /// indexes.
    /// </summary>
    private List<LocalCardsGridColumnHeaders> m_DataGridColumnsOrder;
    /// <summary>
    /// Index of the first fuel-kind column, which CreateLimitCell subtracts from a grid column
    /// index to pick a limit. With the order built in CreateDataGridColumnsOrder, FuelKind sits at
    /// position 5, so the value is 5.
    /// </summary>
    private int m_FielKindColumnsStartIndex;

    /// <summary>
    /// The base class receives the screen's document in the constructor call itself. The remaining
    /// arguments are checked inside a trace region and then stored before Init runs.
    /// </summary>
    public CardsDocumentViewModel(
      ICardsDocumentScreen CardsDocumentScreen,
      IFuelKindsManager FuelKindsManager,
      IUserRightsManager UserRightsManager,
      IGkValueEditorFactory ValueEditorWithStatusFactory,
      IBackgroundMeasurableEditorWithStatusFactory MeasurableEditorWithStatusFactory,
      IGkCommandFactory GkCommandFactory,
      IGasKitNavigation GasKitNavigation,
      IGkItemsCollectionViewFactory AsyncItemsCollectionViewEditorWithStatusFactory,
      ICardsGroupManager CardsGroupManager,
      IExecutorWithStatusFactory ExecutorWithStatusFactory,
      ILocalizedMessageService LocalizedMessageService,
      IDispatcherService DispatcherService,
      IGasKitStatusService GasKitStatusService,
      IAsyncExecutorFactory AsyncExecutorFactory,
      IMessageService MessageService,
      ObraLix.Services.SoundEffectService.ISoundEffectService SoundEffectService,
      ILog Log) : base(CardsDocumentScreen.CardsDocument,
              UserRightsManager,
              ExecutorWithStatusFactory,
              MessageService,
              SoundEffectService,
              Log)
    {
      m_CardsDocumentScreen = CardsDocumentScreen;
      // Log is checked and wrapped first, because m_Log is needed to open the trace region that
      // encloses every other check.
      Catel.Argument.IsNotNull("Log", Log);
      m_Log = CreateLog(Log);

      using (m_Log.TraceRegion("ctor"))
      {
        Catel.Argument.IsNotNull("CardsDocumentScreen", CardsDocumentScreen);
        Catel.Argument.IsNotNull("CardsDocumentScreen.CardsDocument", CardsDocumentScreen.CardsDocument);
        Catel.Argument.IsNotNull("FuelKindsManager", FuelKindsManager);
        Catel.Argument.IsNotNull("ValueEditorWithStatusFactory", ValueEditorWithStatusFactory);
        Catel.Argument.IsNotNull("MeasurableEditorWithStatusFactory", MeasurableEditorWithStatusFactory);
        Catel.Argument.IsNotNull("GkCommandFactory", GkCommandFactory);
        Catel.Argument.IsNotNull("GasKitNavigation", GasKitNavigation);
        Catel.Argument.IsNotNull("AsyncItemsCollectionViewEditorWithStatusFactory", AsyncItemsCollectionViewEditorWithStatusFactory);
        Catel.Argument.IsNotNull("CardsGroupManager", CardsGroupManager);
        Catel.Argument.IsNotNull("LocalizedMessageService", LocalizedMessageService);
        Catel.Argument.IsNotNull("DispatcherService", DispatcherService);
        Catel.Argument.IsNotNull("GasKitStatusService", GasKitStatusService);

        m_CardsDocument = CardsDocumentScreen.CardsDocument;
        m_FuelKindsManager = FuelKindsManager;
        m_ValueEditorWithStatusFactory = ValueEditorWithStatusFactory;
        m_MeasurableEditorWithStatusFactory = MeasurableEditorWithStatusFactory;
        m_GasKitNavigation = GasKitNavigation;
        m_AsyncItemsCollectionViewEditorWithStatusFactory = AsyncItemsCollectionViewEditorWithStatusFactory;
        m_CardsGroupManager = CardsGroupManager;
        m_LocalizedMessageService = LocalizedMessageService;
        m_DispatcherService = DispatcherService;
        m_GasKitStatusService = GasKitStatusService;

        // Parser used to turn clipboard text into card data on import, and card data into text on
        // export.
        SetCardsDataParser(new CardsDataParser());

        // Created before Init so the executor exists before any command or handler can reach it.
        m_AddCardsPackExecutor = AsyncExecutorFactory.Create<IList<CardData>>(AddCardsPackExecutorProc, "AddCardsPackExecutor");

        // Init must come before InitCommands. The RemoveCard command lists Data among its
        // dependencies, and Init is what creates Data.
        Init();
        InitCommands(GkCommandFactory);
      }
    }

    /// <summary>
    /// Builds the row pipeline in order: raw controllers, then the filtered view, then the sort
    /// helper, then the mapped Data. After that it creates the initial rows and selection, and
    /// subscribes to the document and the fuel-kind list.
    /// </summary>
    private void Init()
    {
      m_RowControllers = new ObservableCollection<CardGridRowDocumentController>();
      m_FilteredRowControllers = new FilteredCollection<CardGridRowDocumentController>(m_RowControllers)
      {
        Filter = FilterRow
      };
      // Registered so the filtered view is disposed together with the view model.
      RegisterDisposable(m_FilteredRowControllers);
      m_SortHelper = new SortHelper(m_FilteredRowControllers, m_CardsGroupManager);
      // This writes CardNum into the screen's sorting info. As a result CreateDataGrid, a few
      // lines below, reapplies card-number sorting, and every new view model starts sorted by card
      // number whatever the screen held before.
      SortByCardNums();
    
      // The listener is created before any row is added. Rows added by CreateDataGrid therefore
      // already reach the counters through OnItemscountChanged.
      RegisterDisposable(m_ItemsCountListener = new EventsListener(null, Depends()
        .On(m_RowControllers)
        .On(m_FilteredRowControllers)));
      m_ItemsCountListener.EventRaised += OnItemscountChanged;


      // Data exposes the Row object of each filtered controller through CreateCardRow. Adding,
      // removing or refiltering a controller changes the grid's items.
      Data = new ObservableCollectionMapper<ObservableDynamicObject, CardGridRowDocumentController>(m_FilteredRowControllers, CreateCardRow);
      RegisterDisposable(Data);

      // The column order must exist before CreateDataGrid, because each row controller is built
      // with it.
      CreateDataGridColumnsOrder();
      CreateDataGrid();
      // Selects the first row, or null when there are no rows. Going through the Selected setter
      // also sets SelectedCard.
      InitSelected();

      // Subscribed after the initial build, so the cards already in the document are not added a
      // second time by CardsChanged.
      m_CardsDocument.DocCards.CollectionChanged += CardsChanged;
      m_FilteredRowControllers.CollectionChanged += FilteredRowControllersOnCollectionChanged;
      m_FuelKindsManager.Items.CollectionChanged += FuelKindsChanged;

      // Every edit of the search box goes through SetSearchText, which stores the text and
      // refilters the rows.
      SearchText = m_ValueEditorWithStatusFactory.ValueEditorFactory.Create(m_SearchText, SetSearchText, "set_SearchText").Build();
    }


    /// <summary>
    /// Defines the left-to-right grid columns. Only FuelKind's position is read back here, to
    /// locate the limit columns for CreateLimitCell.
    /// </summary>
    private void CreateDataGridColumnsOrder()
    {
      m_DataGridColumnsOrder = new List<LocalCardsGridColumnHeaders>()
      {
        LocalCardsGridColumnHeaders.CardsNum,
        LocalCardsGridColumnHeaders.AdditionalInfo,
        LocalCardsGridColumnHeaders.Organisation,
        LocalCardsGridColumnHeaders.PinCode,
        LocalCardsGridColumnHeaders.LimitType,
        LocalCardsGridColumnHeaders.FuelKind,
        LocalCardsGridColumnHeaders.Fund,
        LocalCardsGridColumnHeaders.Overdraft,
        LocalCardsGridColumnHeaders.Deny
      };
      m_FielKindColumnsStartIndex = m_DataGridColumnsOrder.IndexOf(LocalCardsGridColumnHeaders.FuelKind);
    }


    /// <summary>
    /// Raised by m_ItemsCountListener for a change to either row collection.
    /// </summary>
    private void OnItemscountChanged(object Sender, EventArgs Args)
    {
      UpdateItemsCounters();
    }


    /// <summary>
    /// Total counts every controller and visible counts only those passing FilterRow. For example,
    /// 10 cards with 3 matching the search give 10 and 3.
    /// </summary>
    private void UpdateItemsCounters()
    {
      m_TotalItemsCount.Value = m_RowControllers.Count;
      m_VisibleItemsCount.Value = m_FilteredRowControllers.Count;
    }


    /// <summary>
    /// A row passes when the search text is null, or when the card number, group name or additional
    /// info contains the text ignoring case. A null controller never passes. For example, search
    /// "12" keeps a card numbered "A1234" even when its group and info do not match.
    /// </summary>
    private bool FilterRow(CardGridRowDocumentController CardGridRowController)
    {
      if (CardGridRowController == null)
      {
        return false;
      }

      if (m_SearchText.Value == null)
      {
        return true;
      }

      if (CardGridRowController.Card.LocalCardNum.Value.ContainsIgnoreCase(m_SearchText.Value))
      {
        return true;
      }

      if (CardGridRowController.GroupName.Value.ContainsIgnoreCase(m_SearchText.Value))
      {
        return true;
      }

      if (CardGridRowController.Card.AdditionalInfo.Value.ContainsIgnoreCase(m_SearchText.Value))
      {
        return true;
      }

      return false;
    }




    //---------------------------------------------------------------------Commands--------------------------------------------------------------------
    #region Comands
    private void InitCommands(IGkCommandFactory GkCommandFactory)
    {
      // The async commands below follow one pattern. A factory builds the command parameter when
      // the command is invoked: usually a snapshot of the document, and for RemoveCard also the
      // current selection. A CanExecute method returns a result code, and a forbidden attempt
      // reports the matching GkEvents entry. The listed dependencies re-evaluate CanExecute when
      // they change, and the final result is shown as a blocking status. ApplyChanges,
      // CancelChanges and RemoveCard also ask for confirmation first.
      RegisterCommand(StartEditing = GkCommandFactory.CreateCommand(OnStartEditingExecute, "StartEditing").Build());
      RegisterCommand(CancelEditing = GkCommandFactory.CreateCommand(OnStopEditingExecute, "CancelEditing").Build());

      //------------------------------------------------------------------------------------------------------------------------------------------------
      //ApplyChanges

      RegisterCommand(ApplyChanges = GkCommandFactory.CreateAsyncCommand(() => new CardDocumentData(m_CardsDocument), OnApplyChangesExecute,"ApplyChanges")
           .CanExecute(OnApplyChangesCanExecute, (Param, Result) => OnForbiddenCommandExecuteWithParam(Param, Result, GkEvents.CardsDocument_ApplyDocument),
           Depends().On(m_CardsDocument.CanStopEditing).On(m_CardsDocument.IsDocumentMine))
           .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.CardsDocument_ApplyDocument, Result))
           .WithConfirmation(UIMessages.Document_ApplyDocument)
           .Build());

      //------------------------------------------------------------------------------------------------------------------------------------------------
      //CancelChanges

      RegisterCommand(CancelChanges = GkCommandFactory.CreateAsyncCommand(() => new CardDocumentData(m_CardsDocument), OnCancelChangesExecute, "CancelChanges")
          .CanExecute(OnCancelChangesCanExecute, (Param, Result) => OnForbiddenCommandExecuteWithParam(Param, Result, GkEvents.CardsDocument_DiscardDocument),
          Depends().On(m_CardsDocument.IsEditingBegun).On(m_CardsDocument.IsDocumentMine))
          .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.CardsDocument_DiscardDocument, Result))
          .WithConfirmation(UIMessages.Document_DiscardDocument)
          .Build());

      //------------------------------------------------------------------------------------------------------------------------------------------------
      //CreateNewCard

      RegisterCommand(CreateNewCard = GkCommandFactory.CreateAsyncCommand(() => new CardDocumentData(m_CardsDocument), OnCreateNewCardExecute, "CreateNewCard")
          .CanExecute(OnCreateNewCardCanExecute, (Param, Result) => OnForbiddenCommandExecuteWithParam(Param, Result, GkEvents.CardsDocument_CreateNewCard),
          Depends().On(m_CardsDocument.IsEditingBegun).On(m_CardsDocument.IsDocumentMine))
          .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.CardsDocument_CreateNewCard, Result))
          .Build());

      //------------------------------------------------------------------------------------------------------------------------------------------------
      //RemoveCard

      RegisterCommand(RemoveCard = GkCommandFactory.CreateAsyncCommand(() => new RemoveCardCommandData(Selected, SelectedCard, m_CardsDocument),
            OnRemoveCardExecute, "RemoveCard")
          .CanExecute(OnRemoveCardCanExecute, (Param, Result) => OnForbiddenCommandExecuteWithParam(Param, Result, GkEvents.CardsDocument_RemoveCard),
          Depends().On(Data).On<CardsDocumentViewModel, ObservableDynamicObject>(this, x => x.Selected).On(m_CardsDocument.IsEditingBegun).On(m_CardsDocument.IsDocumentMine))
          .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.CardsDocument_RemoveCard, Result))
          .WithConfirmation(UIMessages.RemoveLocalProcessingCardConfirmation)
          .Build());

      //------------------------------------------------------------------------------------------------------------------------------------------------
      //Импорт карт

      RegisterCommand(ImportFromClipboard = GkCommandFactory.CreateAsyncCommand(GetImportFromClipboardData, OnImportFromClipboardExecute, "ImportFromClipboard")
          .CanExecute(OnImportFromClipboardCanExecute, (Param, Result) => OnForbiddenCommandExecuteWithParam(Param, Result, GkEvents.CardsDocument_ImportCards),
          Depends().On(m_CardsDocument.IsEditingBegun).On(m_CardsDocument.IsDocumentMine))
          .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.CardsDocument_ImportCards, Result))
          .Build());
      
      //------------------------------------------------------------------------------------------------------------------------------------------------
      //Сортировка по номеру карт


      RegisterCommand(SortByCardNum = GkCommandFactory.CreateCommand(OnSortByCardNumExecute, "OnSortByCardNumExecute").Build());


      //------------------------------------------------------------------------------------------------------------------------------------------------
      //Сортировка по монреру групп карт



      RegisterCommand(SortByGroup = GkCommandFactory.CreateCommand(OnSortByGroupExecute, "OnSortByGroupExecute").Build());

      //------------------------------------------------------------------------------------------------------------------------------------------------
      //Экспорт карт
      
      RegisterCommand(ExportToClipboard = GkCommandFactory.CreateAsyncCommand(GetExportToClipboardData, OnExportToClipboardExecute, "ExportToClipboard")
          .CanExecute(OnExportToClipboardCanExecute, (Param, Result) => OnForbiddenCommandExecuteWithParam(Param, Result, GkEvents.CardsDocument_ExportCards),
          Depends().On(m_CardsDocument.IsEditingBegun).On(m_CardsDocument.IsDocumentMine))
          .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.CardsDocument_ExportCards, Result))
          .Build());
    }
    #endregion Comands

    // ------------------------------------------------------------------------------------------------------------------------------------------------
    //  Методы обработки грида
    // ------------------------------------------------------------------------------------------------------------------------------------------------

    //Вызов рекомендаций (методов, в которых этот параметр = true) и обновление значения в UI для связанного свойства. 
    //Вызывается, когда ячейка выбрана
    #region UpdateEditors

    protected override void UpdateEditors(int ColumnIndex, object GridItem)
          {
            // Called when a grid cell is selected. Every field editor is rebuilt against
            // SelectedCard, so each call replaces the editors from the previous cell. With no
            // selected card the method returns early and the earlier editors stay as they were.
            var cardDocumentModel = SelectedCard;

            if (cardDocumentModel == null)
            {
              return;
            }
            // Both the group id editor and the group list below write through SetCardsGroupId, so
            // choosing a group in either one changes the same card value.
            CardGroupIdEditor = m_ValueEditorWithStatusFactory
                .Create(cardDocumentModel.CardsGroupId, cardDocumentModel.SetCardsGroupId, "Card_SetCardsGroupId")
                .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.LocalProcessingCard_SetCardsGroupId, Result))
                .Async()
                .WithFallBackSupport()
                    .Build();

            // The group list maps a null choice to an empty Id<CLocalCardsGroup>, which clears the
            // card's group.
            CardGroupsEditor = m_AsyncItemsCollectionViewEditorWithStatusFactory
                .Create(
                    m_CardsGroupManager.Items,
                    cardDocumentModel.CardsGroupId,
                    CardGroup => CardGroup == null ? new Id<CLocalCardsGroup>() : CardGroup.Id,
                    cardDocumentModel.SetCardsGroupId, "Card_SetCardsGroupId")
                .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.LocalProcessingCard_SetCardsGroupId, Result))
                .Async()
                .WithFallBackSupport()
                    .Build();

            LimitTypeEditor = m_ValueEditorWithStatusFactory
                .Create(cardDocumentModel.LimitTypeValue, cardDocumentModel.SetLimitTypeValue, "Card_SetLimitTypeValue")
                .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.LocalProcessingCard_SetLimitTypeValue, Result))
                .Async()
                .WithFallBackSupport()
                    .Build();

            // The choices come from EnumItemsListGenerator, with default(TFuelLimitKind) passed as
            // its array argument. Each item is wrapped as nullable to match the type of
            // LimitTypeValue.
            LimitTypesEditor = m_AsyncItemsCollectionViewEditorWithStatusFactory
                .Create(
                    EnumItemsListGenerator.GetItems<TFuelLimitKind>(new[] { default(TFuelLimitKind) }),
                    cardDocumentModel.LimitTypeValue,
                    Item => new TFuelLimitKind?(Item),
                    cardDocumentModel.SetLimitTypeValue, "Card_SetLimitTypeValue")
                .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.LocalProcessingCard_SetLimitTypeValue, Result))
                .Async()
                .WithFallBackSupport()
                    .Build();

            CardNumEditor = m_ValueEditorWithStatusFactory
                .Create(cardDocumentModel.LocalCardNum, cardDocumentModel.SetLocalCardNum, "Card_SetLocalCardNum")
                .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.LocalProcessingCard_SetLocalCardNum, Result))
                .Async()
                .WithFallBackSupport()
                    .Build();

            AdditionalInfoEditor = m_ValueEditorWithStatusFactory
                .Create(cardDocumentModel.AdditionalInfo, cardDocumentModel.SetAdditionalInfo, "Card_AdditionalInfo")
                .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.LocalProcessingCard_SetAdditionalInfo, Result))
                .Async()
                .WithFallBackSupport()
                    .Build();

            PinCodeEditor = m_ValueEditorWithStatusFactory
                .Create(cardDocumentModel.PinCode, cardDocumentModel.SetPinCode, "Card_SetPinCode")
                .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.LocalProcessingCard_SetPinCode, Result))
                .Async()
                .WithFallBackSupport()
                    .Build();

            // Fund and overdraft use the measurable editor factory. Their failures are reported at
            // Background severity, while the other editors report at Blocking severity.
            FundEditor = m_MeasurableEditorWithStatusFactory.Create(
                          cardDocumentModel.Fund,
                          cardDocumentModel.SetFund,
                          result => new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.LocalProcessingCard_SetFund, result),
                          "Card_SetFund"
                          );

            OverdraftEditor = m_MeasurableEditorWithStatusFactory.Create(
                          cardDocumentModel.Overdraft,
                          cardDocumentModel.SetOverdraft,
                          result => new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.LocalProcessingCard_SetOverdraft, result),
                          "Card_SetOverdraft"
                          );

            IsCardDeniedEditor = m_ValueEditorWithStatusFactory
                .Create(cardDocumentModel.IsCardDenied, cardDocumentModel.SetIsCardDenied, "Card_SetIsCardDenied")
                .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.LocalProcessingCard_SetIsCardDenied, Result))
                .Async()
                .WithFallBackSupport()
                    .Build();

            // LimitCell is null unless the selected column falls in the fuel-kind range for this
            // card. The cell is registered for disposal, and ClearEditors destroys it.
            RegisterDisposable(LimitCell = CreateLimitCell(cardDocumentModel, ColumnIndex));
          }
    #endregion UpdateEditors

    //Очистка редакторов при изменении последней выбранной ячейки на ячейку 
    //не поддерживающую рекомендации
    #region ClearEditors

    protected override void ClearEditors()
    {
      // Called when the selection moves to a cell that takes no editors. Nulling each property
      // clears the grid's bindings to the previous card.
      CardGroupIdEditor = null;
      CardGroupsEditor = null;
      LimitTypeEditor = null;
      LimitTypesEditor = null;
      CardNumEditor = null;
      AdditionalInfoEditor = null;
      PinCodeEditor = null;
      FundEditor = null;
      OverdraftEditor = null;
      IsCardDeniedEditor = null;
      // The limit cell holds disposable resources, so it is destroyed as well as being dropped.
      DestroyDisposable(LimitCell);
    }

    #endregion ClearEditors

    /// <summary>
    /// Permission kind that the base class uses when it needs to take hold of the document again.
    /// </summary>
    protected override TAccessPermissions GetDocumentReholdPermissionKind()
    {
      return TAccessPermissions.LocalProcessingOperableWithoutReadingKind;
    }
    /// <summary>
    /// Any pending grid edit is committed first, so the last typed value reaches the card before
    /// teardown. The handlers attached in Init are then detached, so the document and the fuel-kind
    /// manager stop calling into this view model.
    /// </summary>
    protected override void OnClosed(bool? Result)
    {
      if (CardsDocumentGrid != null)
      {
        CardsDocumentGrid.CommitEditing();
      }
      m_CardsDocument.DocCards.CollectionChanged -= CardsChanged;
      m_FilteredRowControllers.CollectionChanged -= FilteredRowControllersOnCollectionChanged;
      m_FuelKindsManager.Items.CollectionChanged -= FuelKindsChanged;

      base.OnClosed(Result);
    }

    /// <summary>
    /// Picks the first mapped row. With an empty document the selection stays null and so does
    /// SelectedCard.
    /// </summary>
    private void InitSelected()
    {
      Selected = Data.FirstOrDefault();
    }

    /// <summary>
    /// The only place the parser field is assigned. The constructor calls it with a new
    /// CardsDataParser.
    /// </summary>
    private void SetCardsDataParser(ICardsDataParser CardsDataParser)
    {
      m_CardsDataParser = CardsDataParser;
    }

    /// <summary>
    /// Mapping function for Data: the grid item for a controller is the controller's own Row
    /// object.
    /// </summary>
    private ObservableDynamicObject CreateCardRow(CardGridRowDocumentController Controller)
    {
      return Controller.Row;
    }


    /// <summary>
    /// Rebuilds every row from the document's current cards. Old controllers are destroyed first,
    /// then the screen's sorting type is reapplied. It runs at start-up and whenever fuel kinds are
    /// added, because a controller's limit list is fixed when it is built.
    /// </summary>
    private void CreateDataGrid()
    {
      m_RowControllers.ForEach(t => DestroyDisposable(t));
      m_RowControllers.Clear();
      foreach (IDocCard card in m_CardsDocument.DocCards)
      {
        AddRowController(card);
      }
      m_SortHelper.SortingType = m_CardsDocumentScreen.CardsSortingInfo.SortingType;
    }

    /// <summary>
    /// Reapplies whatever sorting type the screen currently holds. OnSortByGroupExecute sets that
    /// type just before calling this.
    /// </summary>
    private void SortCards()
    {
      m_SortHelper.SortingType = m_CardsDocumentScreen.CardsSortingInfo.SortingType;
    }


    /// <summary>
    /// Builds a row for one card with its current limits, the shared column order and the group
    /// manager. A null card adds nothing and returns null.
    /// </summary>
    private CardGridRowDocumentController AddRowController(IDocCard Card)
    {
      if (Card == null)
      {
        return null;
      }

      // The limits are captured now, so later changes to the fuel-kind list require a rebuild or
      // RemoveFuelKindColumn.
      var dataGridRow = new CardGridRowDocumentController(Card, CreateCardLimits(Card), m_DataGridColumnsOrder, m_CardsGroupManager);
      RegisterDisposable(dataGridRow);
      m_RowControllers.Add(dataGridRow);
      return dataGridRow;
    }

    /// <summary>
    /// Walks the fuel kinds in manager order and takes each one's limit from the card, skipping
    /// kinds the card has no limit for. With kinds [A, B, C] and limits only for A and C, the
    /// result is [limA, limC]. Index 1 in that list then refers to C, not B.
    /// </summary>
    private List<IDocLimit> CreateCardLimits(IDocCard Card)
    {
      return m_FuelKindsManager.Items.Select(FuelKind => Card.DocLimits.FirstOrDefault(Limit => Limit.FuelKindId == FuelKind.Id))
                              .Where(Limit => Limit != null).ToList();
    }

    /// <summary>
    /// A Replace event carries both lists, so the new rows are added first and the old ones are
    /// then removed by card Id. A Reset event carries neither list and changes nothing here.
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

    /// <summary>
    /// Moves grid focus to the first column of an added row, or of the row now sitting where a row
    /// was removed, clamped to the last row. Removing index 4 from five rows leaves four, giving
    /// min(4, 3) = 3. When the view becomes empty, the index is -1 and focus is left alone.
    /// </summary>
    private void FilteredRowControllersOnCollectionChanged(object Sender, NotifyCollectionChangedEventArgs Args)
    {
      if (Args.Action == NotifyCollectionChangedAction.Add && Args.NewItems != null)
        SetFocusToSelectedRow(Args.NewStartingIndex, 0);

      if (Args.Action == NotifyCollectionChangedAction.Remove && Args.OldItems != null)
      {
        var index = Math.Min(Args.OldStartingIndex, m_FilteredRowControllers.Count - 1);
        if (index < 0)
          return;
        SetFocusToSelectedRow(index, 0);
      }
    }

    /// <summary>
    /// Adds a row for each new card and returns the controller of the last one, or null when the
    /// event carried no cards.
    /// </summary>
    private CardGridRowDocumentController AddDataGridRows(NotifyCollectionChangedEventArgs Args)
    {
      var cardCollection = Args.NewItems.Cast<IDocCard>();
      if (cardCollection == null)
      {
        return null;
      }
      CardGridRowDocumentController rowController = null;
      foreach (IDocCard card in cardCollection)
      {
        rowController = AddRowController(card);
      }
      return rowController;
    }

    /// <summary>
    /// Finds each removed card's row by card Id, then destroys the row and removes it from
    /// m_RowControllers. Removing it from that collection also drops it from the filtered view and
    /// from Data.
    /// </summary>
    private void RemoveDataGridRows(NotifyCollectionChangedEventArgs Args)
    {
      var cardCollection = Args.OldItems.Cast<IDocCard>();
      if (cardCollection == null)
      {
        return;
      }
      foreach (var card in cardCollection)
      {
        // Only the first row whose CardId equals the card's Id is removed. A card with no row is
        // skipped.
        var row = m_RowControllers.FirstOrDefault(Row => Row.CardId == card.Id);
        if (row != null)
        {
          DestroyDisposable(row);
          m_RowControllers.Remove(row);
        }
      }
    }

    private void SetFocusToSelectedRow(int RowIndex, int ColumnIndex)
    {
      CardsDocumentGrid.SetFocusToCell(RowIndex, ColumnIndex);
    }

    /// <summary>
    /// Added fuel kinds rebuild the whole grid so every row picks up the new limits. Removed fuel
    /// kinds only drop that column from each existing row.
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

    /// <summary>
    /// Each removed fuel kind is taken out of every row controller by its Id, whether or not the
    /// row currently passes the filter.
    /// </summary>
    private void RemoveDataGridColumns(NotifyCollectionChangedEventArgs Args)
    {
      var fuelKinds = Args.OldItems.Cast<IFuelKind>();
      if (fuelKinds == null)
      {
        return;
      }
      foreach (IFuelKind fuelKind in fuelKinds)
      {
        foreach (CardGridRowDocumentController rowController in m_RowControllers)
        {
          rowController.RemoveFuelKindColumn(fuelKind.Id);
        }
      }

    }

    /// <summary>
    /// True only when the row stores, under m_ColumnIdentifier, an Id&lt;CLocalCard&gt; equal to
    /// CardId. A null row, a missing key or a value of another type all give false. The first two
    /// cases are also logged.
    /// </summary>
    private bool FindIsEquals(Id<CLocalCard> CardId, ObservableDynamicObject Row)
    {
      if (Row == null)
      {
        m_Log.Warning("FindIsEquals() - Row == null : Чтобы определить IsEquals, Row не должна быть null");
        return false;
      }
      if (!Row.ContainsKey(m_ColumnIdentifier))
      {
        m_Log.Warning("К этой строке грида не добавлен объект (столбец) с таким именем");
        return false;
      }
      if (!(Row[m_ColumnIdentifier] is Id<CLocalCard>))
      {
        return false;
      }
      return CardId.Equals((Id<CLocalCard>)Row[m_ColumnIdentifier]);
    }

    /// <summary>
    /// Keeps SelectedCard in line with Selected. It is called from the Selected setter, so every
    /// selection change goes through here.
    /// </summary>
    private void UpdateSelectedCard()
    {
      if (Selected == null)
      {
        SelectedCard = null;
        return;
      }

      SelectedCard = FindSelectedCard();
    }

    /// <summary>
    /// Scans DocCards for the card whose Id matches the Id stored in the selected row. It returns
    /// null and logs when no card matches or the collection is absent.
    /// </summary>
    private IDocCard FindSelectedCard()
    {
      if (Selected == null)
      {
        m_Log.Warning("FindSelectedCard() - Selected == null : Чтобы найти Card , Selected не должен быть null");
        return null;
      }
      if (m_CardsDocument.DocCards == null)
      {
        m_Log.Error("DocCards collection is null");
        return null;
      }
      var card = m_CardsDocument.DocCards.FirstOrDefault(Card => FindIsEquals(Card.Id, Selected));
      if (card == null)
      {
        m_Log.Error("Card not found");
      }
      return card;
    }

    /// <summary>
    /// Navigates back from this screen. If navigation fails, the result is logged and shown as a
    /// background status under the given event, and that result is returned.
    /// </summary>
    private CoreCli.Result OpenLocalProcessingCardsScreen(GkEvents GkEvent)
    {
      var res = m_GasKitNavigation.Back();

      if (!res)
      {
        m_Log.Warning("Can't open LocalProcessingCardsScreen");
        m_GasKitStatusService.ShowStatus(new MessageData<GkEvents>(SeverityLevels.Background, GkEvent, res));
      }

      return res;
    }









    /// <summary>
    /// A null grid is ignored, so an already attached grid is kept.
    /// </summary>
    protected override void SetEditorGrid(IGkDataGrid<object> CardsDocumentGridControl)
    {
      if (CardsDocumentGridControl == null)
      {
        return;
      }
      CardsDocumentGrid = CardsDocumentGridControl;
    }

    private void ShowMessage(CoreCli.Result Res)
    {
      m_LocalizedMessageService.ShowResult(Res);
    }





    /// <summary>
    /// Asks whether to add cards that had parsing errors. Only on confirmation does it run the
    /// background executor, with OnAddCardsPackExecuted as the completion callback.
    /// </summary>
    private void AskUserToAddCardsWithErrors(IList<CardData> Data)
    {
      var addCards = m_LocalizedMessageService.ShowDialog(UIMessages.ErrorsWhileParsingCards, FocusElement.No);
      if (!addCards)
      {
        return;
      }
      m_AddCardsPackExecutor.Run(Data, OnAddCardsPackExecuted, false);
    }

    /// <summary>
    /// A successful add shows nothing. A failed one is reported as a background status under the
    /// import event.
    /// </summary>
    private void OnAddCardsPackExecuted(object Sender, TaskExecutedEventArgs<IList<CardData>, CoreCli.Result> Args)
    {
      if (Args.Result)
      {
        return;
      }
      m_GasKitStatusService.ShowStatus(new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.CardsDocument_ImportCards, Args.Result));
    }


    /// <summary>
    /// A first row whose group id is invalid, or whose group is not found, compares as smaller.
    /// Otherwise a second row with an invalid or unknown group compares as larger. Only when both
    /// groups resolve are the group names compared, using string.CompareTo.
    /// </summary>
    private int CompareByGroup(CardGridRowDocumentController C1, CardGridRowDocumentController C2)
    {
      var groupId1 = C1.Card.CardsGroupId.Value;
      if (!groupId1.IsValid)
      {
        return -1;
      }

      var group1 = m_CardsGroupManager.FindItem(C1.Card.CardsGroupId.Value);
      if (group1 == null)
      {
        return -1;
      }

      if (!C2.Card.CardsGroupId.Value.IsValid)
      {
        return 1;
      }

      var group2 = m_CardsGroupManager.FindItem(C2.Card.CardsGroupId.Value);
      if (group2 == null)
      {
        return 1;
      }

      return group1.GroupName.Value.CompareTo(group2.GroupName.Value);
    }

    /// <summary>
    /// Maps a grid column to one of the card's limits by subtracting the first fuel-kind column
    /// index. With a start of 5, column 7 gives index 2; if the card has only two limits, the
    /// result is null and no limit cell is shown.
    /// </summary>
    private ILimitCell CreateLimitCell(IDocCard Card, int ColumnIndex)
    {
      var limits = CreateCardLimits(Card);
      var index = ColumnIndex - m_FielKindColumnsStartIndex;
      if (index < 0 || index >= limits.Count)
      {
        return null;
      }
      return new LimitCell(limits[index], m_MeasurableEditorWithStatusFactory);
    }


    /// <summary>
    /// The focus handler is detached while FilterData runs, so refiltering does not move focus once
    /// per row that appears or disappears. It is reattached afterwards, and the method always
    /// reports Complete.
    /// </summary>
    private CoreCli.Result SetSearchText(string S)
    {
      m_SearchText.Value = S;

      m_FilteredRowControllers.CollectionChanged -= FilteredRowControllersOnCollectionChanged;
      m_FilteredRowControllers.FilterData();
      m_FilteredRowControllers.CollectionChanged += FilteredRowControllersOnCollectionChanged;

      return CoreCli.ResCode.Complete;
    }      


    public ICommand StartEditing { get; private set; }
    public ICommand CancelEditing { get; private set; }
    //------------------------------------------------------------------------------------------------------------------------------------------------
    //Добавление карты
    #region Добавление карты
    public ICommand CreateNewCard { get; private set; }
    /// <summary>
    /// Here Data means the view model's mapped collection, not the command argument, which is named
    /// Arg.
    /// </summary>
    private CoreCli.Result OnCreateNewCardCanExecute(CardDocumentData Arg)
    {
      if (!m_CardsDocument.IsDocumentMine.GetVal())
      {
        return CoreCli.ResCode.DocOpenedForEditing;
      }
      if (Data == null)
      {
        return CoreCli.ResCode.SENotSet;
      }

      return CoreCli.ResCode.Complete;
    }

    /// <summary>
    /// The parameter Data shadows the property and holds the document snapshot. The new card's id
    /// is not used; the row appears when DocCards raises its change and CardsChanged handles it.
    /// </summary>
    private CoreCli.Result OnCreateNewCardExecute(CardDocumentData Data)
    {

      if (Data.CardsDocument == null)
      {
        m_Log.Warning("OnApplyChangesExecute(): Data.CardsDocument == null");
        return CoreCli.ResCode.SENotSet;
      }

      Id<CLocalCard> id;
      var res = Data.CardsDocument.CreateNewCard(out id);
      return res;
    }
    #endregion Добавление карты
    //------------------------------------------------------------------------------------------------------------------------------------------------  
    //Удаление карты
    #region Удаление карты
    public ICommand RemoveCard { get; private set; }

    /// <summary>
    /// The checks run in order: ownership, then the mapped collection exists, then it is not empty,
    /// then a row is selected. The first failure's code is returned and blocks the command.
    /// </summary>
    private CoreCli.Result OnRemoveCardCanExecute(RemoveCardCommandData Data)
    {
      if (!m_CardsDocument.IsDocumentMine.GetVal())
      {
        return CoreCli.ResCode.DocOpenedForEditing;
      }
      if (this.Data == null)
      {
        return CoreCli.ResCode.SENotSet;
      }
      if (this.Data.Count == 0)
      {
        return CoreCli.ResCode.CardListIsEmpty;
      }
      if (Selected == null)
      {
        return CoreCli.ResCode.ThereAreNoCardSelected;
      }
      return CoreCli.ResCode.Complete;
    }

    /// <summary>
    /// Works on the snapshot taken when the command was invoked. A null selection shows a message
    /// and returns Complete, so no error status is added. An Id that tests false, left at its
    /// default when no card was selected, returns SENotSet.
    /// </summary>
    private CoreCli.Result OnRemoveCardExecute(RemoveCardCommandData Data)
    {
      if (Data.CardsDocument == null)
      {
        m_Log.Warning("OnRemoveCardExecute(): Data.CardsDocument == null");
        return CoreCli.ResCode.SENotSet;
      }

      if (Data.Selected == null)
      {
        m_LocalizedMessageService.ShowResult(UIMessages.NotSelectedLocalProcessingCardToRemove);
        return CoreCli.ResCode.Complete;
      }

      if(!Data.SelectedCardId)
      {
        return CoreCli.ResCode.SENotSet;
      }

      // On failure the result is both shown as a message and returned, so it also reaches the
      // command's status. The row itself is removed only through CardsChanged.
      var res = Data.CardsDocument.RemoveCard(Data.SelectedCardId);

      if (!res)
      {
        ShowMessage(res);
      }

      return res;
    }

    /// <summary>
    /// Snapshot of the selection and document, taken when RemoveCard is invoked, so later selection
    /// changes do not affect the running removal.
    /// </summary>
    private struct RemoveCardCommandData
    {
      public RemoveCardCommandData(ObservableDynamicObject Selected, IDocCard SelectedCard, ICardsDocument CardsDocument)
          : this()
      {
        this.Selected = Selected;
        // When no card is selected, SelectedCardId keeps its default value, which
        // OnRemoveCardExecute tests before removing anything.
        if (SelectedCard != null)
        {
          SelectedCardId = SelectedCard.Id;
        }
        this.CardsDocument = CardsDocument;
      }

      public ObservableDynamicObject Selected { get; private set; }
      public Id<CLocalCard> SelectedCardId { get; private set; }
      public ICardsDocument CardsDocument { get; private set; }
    }
    #endregion Удаление карты
    //------------------------------------------------------------------------------------------------------------------------------------------------
    //Применение изменений
    #region Применение изменений

    public ICommand ApplyChanges { get; private set; }

    /// <summary>
    /// The document must belong to this user, and CanStopEditing must exist and must not be false.
    /// Its dependencies re-evaluate this when either value changes.
    /// </summary>
    private CoreCli.Result OnApplyChangesCanExecute(CardDocumentData Data)
    {
      if (!m_CardsDocument.IsDocumentMine.GetVal())
      {
        return CoreCli.ResCode.DocOpenedForEditing;
      }
      if (m_CardsDocument.CanStopEditing == null)
      {
        return CoreCli.ResCode.SENotSet;
      }
      if (m_CardsDocument.CanStopEditing.Value == false)
      {
        return CoreCli.ResCode.DocumentIsNotReady;
      }
      return CoreCli.ResCode.Complete;
    }

    /// <summary>
    /// On success, the way back to the cards screen is queued through BeginInvoke and runs on the
    /// dispatcher after this handler returns. The result is logged and returned either way.
    /// </summary>
    private CoreCli.Result OnApplyChangesExecute(CardDocumentData Data)
    {

      if (Data.CardsDocument == null)
      {
        m_Log.Warning("OnApplyChangesExecute(): Data.CardsDocument == null");
        return CoreCli.ResCode.SENotSet;
      }

      m_Log.Trace("Apply document");
      var res = Data.CardsDocument.ApplyDocument();
      if (res)
      {
        m_Log.Trace("Document is ready - OpenLocalProcessingCardsScreen()");
        m_DispatcherService.BeginInvoke(() => OpenLocalProcessingCardsScreen(GkEvents.CardsDocument_ApplyDocument));
      }
      m_Log.Info("ApplyDocument Result: {0}", res);

      return res;
    }

    #endregion Применение изменений
    //------------------------------------------------------------------------------------------------------------------------------------------------
    //Отмена изменений
    #region Отмена изменений
    public ICommand CancelChanges { get; private set; }

    /// <summary>
    /// Discarding is allowed only on the user's own document while editing is begun. A missing
    /// IsEditingBegun returns SENotSet.
    /// </summary>
    private CoreCli.Result OnCancelChangesCanExecute(CardDocumentData Data)
    {
      if (!m_CardsDocument.IsDocumentMine.GetVal())
      {
        return CoreCli.ResCode.DocOpenedForEditing;
      }
      if (m_CardsDocument.IsEditingBegun == null)
      {
        return CoreCli.ResCode.SENotSet;
      }
      if (m_CardsDocument.IsEditingBegun.Value == false)
      {
        return CoreCli.ResCode.DocumentIsNotReady;
      }
      return CoreCli.ResCode.Complete;
    }

    /// <summary>
    /// Mirrors OnApplyChangesExecute, but discards the changes and reports navigation failures
    /// under the discard event.
    /// </summary>
    private CoreCli.Result OnCancelChangesExecute(CardDocumentData Data)
    {

      if (Data.CardsDocument == null)
      {
        m_Log.Warning("OnApplyChangesExecute(): Data.CardsDocument == null");
        return CoreCli.ResCode.SENotSet;
      }

      m_Log.Trace("Discard document");
      var res = Data.CardsDocument.DiscardDocument();

      if (res)
      {
        m_Log.Trace("Document changes canceled - OpenLocalProcessingCardsScreen()");
        m_DispatcherService.BeginInvoke(() => OpenLocalProcessingCardsScreen(GkEvents.CardsDocument_DiscardDocument));
      }
      m_Log.Info("CancelChanges Result: {0}", res);

      return res;
    }
    #endregion Отмена изменений
    //------------------------------------------------------------------------------------------------------------------------------------------------
    //Импорт карт
    #region Импорт карт

    public ICommand ImportFromClipboard { get; private set; }

    /// <summary>
    /// The command's parameter factory reads the clipboard text. An empty document gets a default
    /// TransfertData, which OnImportFromClipboardExecute checks through IsValid. Otherwise the text
    /// is packed with all groups, the first card, every existing card number and every card's data.
    /// </summary>
    private TransfertData GetImportFromClipboardData()
    {
      string stringData = Clipboard.GetText();

      if (m_CardsDocument.DocCards.Count == 0)
      {
        return new TransfertData();
      }

      var firstCard = m_CardsDocument.DocCards[0];

      var groups = m_CardsGroupManager.Items.Select(Group => new GroupData(Group.Id, Group.GroupName.GetVal())).ToList();
      var cards = m_CardsDocument.DocCards.Select(Card => Card.LocalCardNum.Value).ToList();
      var existingCardsDocCardData = m_CardsDocument.DocCards.Select(Card => GetDocCardData(Card)).ToList();

      var data = new TransfertData(stringData, existingCardsDocCardData, groups, firstCard, cards);

      return data;
    }

    /// <summary>
    /// IsDocumentMine and IsEditingBegun must both be true. A null value counts as not true.
    /// </summary>
    private CoreCli.Result OnImportFromClipboardCanExecute(TransfertData Arg)
    {
      if (m_CardsDocument.IsDocumentMine.Value != true)
      {
        return CoreCli.ResCode.DocOpenedForEditing;
      }

      if (m_CardsDocument.IsEditingBegun.Value != true)
      {
        return CoreCli.ResCode.DocumentIsNotReady;
      }

      return CoreCli.ResCode.Complete;
    }

    /// <summary>
    /// Parses the clipboard text and counts errors across all parsed cards. For example, three
    /// cards with 0, 2 and 1 errors give 3. Any error means nothing is added: the errors dialog
    /// opens on the dispatcher and Complete is returned. Otherwise the whole pack goes to
    /// AddCardsPack and that result is returned.
    /// </summary>
    private CoreCli.Result OnImportFromClipboardExecute(TransfertData Data)
    {
      if (!Data.IsValid)
      {
        return CoreCli.ResCode.DataIsNotValid;
      }

      var parsingResult = m_CardsDataParser.Parse(Data.StringData, Data.Groups, Data.SumData, Data.VolumeData, Data.FuelKinds, Data.ExistingCardNumbers);

      int errorCount = 0;
      foreach (var cardData in parsingResult)
      {
        if (cardData.ParsingErrors != null)
        {
          errorCount += cardData.ParsingErrors.Count;
        }
      }
      if (errorCount > 0)
      {
        m_DispatcherService.BeginInvoke(() => {
          m_GasKitNavigation.Modal.Pos.CardsImportErrors(m_CardsDocument, parsingResult);
        });

        return CoreCli.ResCode.Complete;
      }

      return m_CardsDocument.AddCardsPack(parsingResult);
    }
    #endregion Импорт карт
    //------------------------------------------------------------------------------------------------------------------------------------------------
    //Сортировка
    #region Сортировка

    public ICommand SortByCardNum { get; private set; }

    /// <summary>
    /// Card-number sorting is stored in the screen's sorting info and applied at once through
    /// SortByCardNums.
    /// </summary>
    private CoreCli.Result OnSortByCardNumExecute()
    {
      SortByCardNums();

      return CoreCli.ResCode.Complete;
    }

    public ICommand SortByGroup { get; private set; }

    /// <summary>
    /// The group sorting type is stored on the screen first, so a later CreateDataGrid keeps this
    /// order.
    /// </summary>
    private CoreCli.Result OnSortByGroupExecute()
    {
      m_CardsDocumentScreen.CardsSortingInfo.SortingType = CardsSortingType.GroupName;
      SortCards();

      return CoreCli.ResCode.Complete;
    }

    /// <summary>
    /// Writes the type to the screen, then hands the screen's value to the sort helper, so the two
    /// never disagree.
    /// </summary>
    private void SortByCardNums()
    {
      m_CardsDocumentScreen.CardsSortingInfo.SortingType = CardsSortingType.CardNum;
      m_SortHelper.SortingType = m_CardsDocumentScreen.CardsSortingInfo.SortingType;
    }
    #endregion Сортировка
    //------------------------------------------------------------------------------------------------------------------------------------------------

    private CoreCli.Result AddCardsPackExecutorProc(IList<CardData> Data)
    {
      // Background body of m_AddCardsPackExecutor. It forwards the parsed cards to the document
      // unchanged.
      return m_CardsDocument.AddCardsPack(Data);
    }


    #region Импорт-экспорт
    public ICommand ExportToClipboard { get; private set; }

    /// <summary>
    /// Same packing as the import, but with an empty text, since only the current cards are turned
    /// into text on export.
    /// </summary>
    private TransfertData GetExportToClipboardData()
    {
      if (m_CardsDocument.DocCards.Count == 0)
      {
        return new TransfertData();
      }

      var firstCard = m_CardsDocument.DocCards[0];

      var groups = m_CardsGroupManager.Items.Select(Group => new GroupData(Group.Id, Group.GroupName.GetVal())).ToList();
      var cards = m_CardsDocument.DocCards.Select(Card => Card.LocalCardNum.Value).ToList();
      var docCardDataList = m_CardsDocument.DocCards.Select(Card => GetDocCardData(Card)).ToList();

      var data = new TransfertData("", docCardDataList, groups, firstCard, cards);

      return data;
    }

    /// <summary>
    /// A null card gives a default DocCardData. Otherwise every editable field is copied, together
    /// with the limits in the card's own order.
    /// </summary>
    private DataParser.DocCardData GetDocCardData(IDocCard DocCard)
    {
      if (DocCard == null)
      {
        return new DocCardData();
      }
      return new DocCardData(DocCard.LocalCardNum.Value, DocCard.AdditionalInfo.Value,
        DocCard.PinCode.Value, DocCard.CardsGroupId.Value,
        DocCard.LimitTypeValue.Value, GetLimitData(DocCard.DocLimits), DocCard.Fund.Data(), DocCard.Overdraft.Data(), DocCard.IsCardDenied.Value);
    }

    /// <summary>
    /// A null sequence gives an empty list. Each limit keeps its fuel kind Id and only the Limit
    /// part of its current limit value.
    /// </summary>
    private IList<LimitData> GetLimitData(IEnumerable<IDocLimit> DocLimits)
    {
      if (DocLimits == null)
      {
        return new List<LimitData>();
      }
      return DocLimits.Select(Limit => new LimitData(Limit.FuelKindId, Limit.LimitData.GetVal().Limit)).ToList();
    }


    /// <summary>
    /// Same gate as the import: the user's own document, with editing begun.
    /// </summary>
    private CoreCli.Result OnExportToClipboardCanExecute(TransfertData TransfertData)
    {
      if (m_CardsDocument.IsDocumentMine.Value != true)
      {
        return CoreCli.ResCode.DocOpenedForEditing;
      }

      if (m_CardsDocument.IsEditingBegun.Value != true)
      {
        return CoreCli.ResCode.DocumentIsNotReady;
      }

      return CoreCli.ResCode.Complete;
    }

    /// <summary>
    /// If the parser returns null, nothing is copied but Complete is still returned. The clipboard
    /// write and the confirmation message run through BeginInvoke on the dispatcher, because WPF
    /// clipboard calls need an STA thread.
    /// </summary>
    private CoreCli.Result OnExportToClipboardExecute(TransfertData TransfertData)
    {
      if (!TransfertData.IsValid)
      {
        return CoreCli.ResCode.DataIsNotValid;
      }

      var data = m_CardsDataParser.ToString(TransfertData.DocCards, TransfertData.Groups, TransfertData.SumData, TransfertData.VolumeData, TransfertData.FuelKinds);
      if (data != null)
      {    
        m_DispatcherService.BeginInvoke(() =>
        {
          Clipboard.SetText(data);
          m_LocalizedMessageService.ShowResult(UIMessages.CopiedToClipboard);
        });
      }

      return CoreCli.ResCode.Complete;
    }
    #endregion Импорт-экспорт
    public IItemsCollectionView<Models.Pos.LocalProcessing.CardGroups.ICardsGroup> CardGroupsEditor
    {
      get { return GetValue<IItemsCollectionView<Models.Pos.LocalProcessing.CardGroups.ICardsGroup>>(CardGroupsEditorProperty); }
      private set { SetValue(CardGroupsEditorProperty, value); }
    }
    /// <summary>
    /// Catel registration for the group choices editor that UpdateEditors fills and ClearEditors
    /// empties.
    /// </summary>
    public static readonly PropertyData CardGroupsEditorProperty = RegisterProperty("CardGroupsEditor", typeof(IItemsCollectionView<Models.Pos.LocalProcessing.CardGroups.ICardsGroup>));
    
    
    public IItemsCollectionView<TFuelLimitKind> LimitTypesEditor
    {
      get { return GetValue<IItemsCollectionView<TFuelLimitKind>>(LimitTypesEditorProperty); }
      private set { SetValue(LimitTypesEditorProperty, value); }
    }
    public static readonly PropertyData LimitTypesEditorProperty = RegisterProperty("LimitTypesEditor", typeof(IItemsCollectionView<TFuelLimitKind>));
    

    public IValueEditor<string> CardNumEditor
    {
      get { return GetValue<IValueEditor<string>>(CardNumEditorProperty); }
      private set { SetValue(CardNumEditorProperty, value); }
    }
    public static readonly PropertyData CardNumEditorProperty = RegisterProperty("CardNumEditor", typeof(IValueEditor<string>));
    
    
    public IValueEditor<Id<CLocalCardsGroup>> CardGroupIdEditor
    {
      get { return GetValue<IValueEditor<Id<CLocalCardsGroup>>>(CardGroupIdEditorProperty); }
      private set { SetValue(CardGroupIdEditorProperty, value); }
    }
    public static readonly PropertyData CardGroupIdEditorProperty = RegisterProperty("CardGroupIdEditor", typeof(IValueEditor<Id<CLocalCardsGroup>>));
    

    public IValueEditor<string> PinCodeEditor
    {
      get { return GetValue<IValueEditor<string>>(PinCodeEditorProperty); }
      private set { SetValue(PinCodeEditorProperty, value); }
    }
    public static readonly PropertyData PinCodeEditorProperty = RegisterProperty("PinCodeEditor", typeof(IValueEditor<string>));
    

    public IValueEditor<string> AdditionalInfoEditor
    {
      get { return GetValue<IValueEditor<string>>(AdditionalInfoEditorProperty); }
      private set { SetValue(AdditionalInfoEditorProperty, value); }
    }
    public static readonly PropertyData AdditionalInfoEditorProperty = RegisterProperty("AdditionalInfoEditor", typeof(IValueEditor<string>));
    

    public IValueEditor<TFuelLimitKind?> LimitTypeEditor
    {
      get { return GetValue<IValueEditor<TFuelLimitKind?>>(LimitTypeEditorProperty); }
      private set { SetValue(LimitTypeEditorProperty, value); }
    }
    public static readonly PropertyData LimitTypeEditorProperty = RegisterProperty("LimitTypeEditor", typeof(IValueEditor<TFuelLimitKind?>));


    public ISumEditor FundEditor
    {
      get { return GetValue<ISumEditor>(FundEditorProperty); }
      private set { SetValue(FundEditorProperty, value); }
    }
    public static readonly PropertyData FundEditorProperty = RegisterProperty("FundEditor", typeof(ISumEditor));
    
    
    public ISumEditor OverdraftEditor
    {
      get { return GetValue<ISumEditor>(OverdraftEditorProperty); }
      private set { SetValue(OverdraftEditorProperty, value); }
    }
    public static readonly PropertyData OverdraftEditorProperty = RegisterProperty("OverdraftEditor", typeof(ISumEditor));
    

    public IValueEditor<bool?> IsCardDeniedEditor
    {
      get { return GetValue<IValueEditor<bool?>>(IsCardDeniedEditorProperty); }
      private set { SetValue(IsCardDeniedEditorProperty, value); }
    }
    public static readonly PropertyData IsCardDeniedEditorProperty = RegisterProperty("IsCardDeniedEditor", typeof(IValueEditor<bool?>));
    

    /// <summary>
    /// Read back as the concrete LimitCell type that CreateLimitCell builds, matching the type
    /// registered below.
    /// </summary>
    public ILimitCell LimitCell
    {
      get { return GetValue<LimitCell>(LimitCellProperty); }
      private set { SetValue(LimitCellProperty, value); }
    }
    public static readonly PropertyData LimitCellProperty = RegisterProperty("LimitCell", typeof(LimitCell));
    

    /// <summary>
    /// Grid control set by SetEditorGrid. OnClosed and the focus handling call into it.
    /// </summary>
    public IGkDataGrid<object> CardsDocumentGrid { get; set; }
    public ObservableCollectionMapper<ObservableDynamicObject,CardGridRowDocumentController>   Data { get; private set; }

    /// <summary>
    /// Exposes the filtered view, so callers see only rows that pass the search.
    /// </summary>
    public ObservableCollection<CardGridRowDocumentController> RowControllers => m_FilteredRowControllers;

    public ObservableCollection<IFuelKind> FuelKinds => m_FuelKindsManager.Items;

    /// <summary>
    /// The row is stored before UpdateSelectedCard runs, so FindSelectedCard reads the new value.
    /// </summary>
    public ObservableDynamicObject  Selected
    {
            get { return GetValue<ObservableDynamicObject>(SelectedProperty); }
            set
            {
              SetValue(SelectedProperty, value);
              UpdateSelectedCard();
            }
    }
    

    public IDocCard SelectedCard
    {
      get { return GetValue<IDocCard>(SelectedCardProperty); }
      set { SetValue(SelectedCardProperty, value); }
    }

    /// <summary>
    /// Editor bound to the search box, built in Init around m_SearchText and SetSearchText.
    /// </summary>
    public IValueEditor<string> SearchText { get; private set; }

    /// <summary>
    /// Null until the row collections first raise a change.
    /// </summary>
    public IValue<long?> TotalItemsCount
    {
      get { return m_TotalItemsCount; }
    }

    public IValue<long?> VisibleItemsCount
    {
      get { return m_VisibleItemsCount; }
    }

    /// <summary>
    /// Document snapshot passed to the apply, discard and create commands. A null document inside
    /// it makes the handler return SENotSet.
    /// </summary>
    private struct CardDocumentData
    {
      public ICardsDocument CardsDocument { get; private set; }

      public CardDocumentData(ICardsDocument CardsDocument) : this()
      {
        this.CardsDocument = CardsDocument;
      }
    }
  }
}
