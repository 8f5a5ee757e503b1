/*
 * Lets the user view and edit one fuel decome document by wrapping each of its fields in an editor
 * whose setter writes back to the document and posts a background status when the document rejects
 * the value. The constructor checks its dependencies, registers the commands and reads the current
 * tank selection. It then posts Init to the dispatcher, so the editors, lookup lists, event
 * subscriptions and the four-row grid are built later, and each property raises change
 * notification as it is filled. Whether any field editor may run depends on m_CanEditBegin, which
 * is recomputed when the document's editing, ownership or capture state changes. OnClosed undoes
 * the two subscriptions Init adds.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Timers;
using Catel;
using Catel.Collections;
using Catel.MVVM;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Builders;
using CoreCs.Collections;
using CoreCs.Collections.impl;
using CoreCs.Dynamics;
using CoreCs.Events;
using CoreCs.Events.impl;
using CoreCs.Services;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Units.common.v2.Editor;
using CoreCs.Units.common.v2.Editor.concrete;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using VelveTo.AccessManager;
using VelveTo.SalesManager.FuelDecomeManager;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.FuelDecomeDocument;
using ObraLix.Models.TheChief;
using ObraLix.Screens.Navigation;
using ObraLix.Screens.Pos;
using ObraLix.Services.GkStatus;
using ObraLix.Services.Message;
using ObraLix.Services.SoundEffectService;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Configuration.Helpers;
using ObraLix.ViewModels.Helpers;
using ObraLix.ViewModels.Helpers.impl;
using ObraLix.ViewModels.Pos.Common;
using LibCommonCs.Values.ValueEditor.factories;
using LibCsControls;
using LibCsMvvm.Commands;
using LibCsMvvm.Commands.impl;
using LibCsMvvm.ViewModels;
using LibCsServices.KeyboardNavigation;
using LibCsServices.ScreenNavigation;
using Common = ObraLix.ViewModels.Common;

namespace ObraLix.ViewModels.Pos.FuelDecomes
{
  /// <summary>
  /// View model for the fuel decome editor screen; the document itself is handed to the base class,
  /// which also receives the rights manager, executor factory, message and sound services.
  /// </summary>
  public class FuelDecomeEditorViewModel : DocumentEditorViewModel<object>
  {
    /// <summary>
    /// Screen that supplies the document and the tank, kind and document managers; all four are
    /// null-checked in the constructor before being copied into the fields below.
    /// </summary>
    private readonly IFuelDecomeEditorScreen m_Screen;
    /// <summary>
    /// Used by every setter wrapper and by OpenFuelDecomeList to report a failed Result as a
    /// background status message.
    /// </summary>
    private readonly IGasKitStatusService m_GasKitStatusService;
    /// <summary>
    /// The edited document; every editor, command and computed property in this class reads from or
    /// writes to it.
    /// </summary>
    private readonly IFuelDecomeDocument m_FuelDecomeDocument;
    private readonly IFuelTanksManager m_FuelTanksManager;
    private readonly IFuelDecomeDocumentManager m_FuelDecomeDocumentManager;
    private readonly IFuelKindsManager m_FuelKindsManager;

    /// <summary>
    /// True once the document's TankId holds a valid id (see UpdateCanEdit); it starts false, and
    /// FindParamsByLevelMeters lists it among its dependencies.
    /// </summary>
    private readonly DispatcherEditableValue<bool?> m_CanEdit = new DispatcherEditableValue<bool?>(false);
    /// <summary>
    /// Bound drop-down state; only OpenDatePicker, CloseDatePicker and Init change it, Init
    /// resetting it to false.
    /// </summary>
    private readonly DispatcherEditableValue<bool?> m_IsDropDownOpen = new DispatcherEditableValue<bool?>(false);
    /// <summary>
    /// Exposed as IsDataGridFocused; ResetIsDataGridFocusedValue keeps it false during Init.
    /// </summary>
    private readonly DispatcherEditableValue<bool?> m_IsDataGridFocused = new DispatcherEditableValue<bool?>(false);
    /// <summary>
    /// True while the user must pick a tank: set from the tank id's validity at construction and
    /// forced to true by the OpenTankComboBox command.
    /// </summary>
    private readonly DispatcherEditableValue<bool> m_IsSelectingFuelTank = new DispatcherEditableValue<bool>();
    /// <summary>
    /// Shared gate for every field editor's CanExecute lambda; GetCanEditBegin recomputes it
    /// whenever the watched document flags change.
    /// </summary>
    private readonly DispatcherEditableValue<Result> m_CanEditBegin = new DispatcherEditableValue<Result>();

    private readonly IValueEditorFactory m_ValueEditorFactory;
    private readonly IAsyncMeasurableEditorFactory m_MeasurableEditorFactory;
    private readonly IItemsCollectionViewFactory m_AsyncDocItemsCollectionViewFactory;
    private readonly IGkValueEditorFactory m_ValueEditorWithStatusFactory;
    private readonly ILog m_Log;
    private readonly IDispatcherService m_DispatcherService;
    private readonly IGasKitNavigation m_GasKitNavigation;

    /// <summary>
    /// Backing field for IsDropDownFocused; there is no change check, so every assignment raises
    /// PropertyChanged.
    /// </summary>
    private bool m_IsDropDownFocused;

    /// <summary>
    /// Runs the same apply handler as ApplyChanges, but is allowed only while editing has begun and
    /// the document can stop editing.
    /// </summary>
    public ICommand SaveChanges { get; private set; }

    /// <summary>
    /// Asks the document to work out decome parameters from the level meters; forbidden unless the
    /// document is mine.
    /// </summary>
    public ICommand FindParamsByLevelMeters { get; private set; }

    /// <summary>
    /// Plain command bound to OnStartEditingExecute, a handler that this class inherits.
    /// </summary>
    public ICommand StartEditing { get; private set; }

    public ICommand CancelEditing { get; private set; }

    public ICommand OpenDatePicker { get; private set; }

    public ICommand CloseDatePicker { get; private set; }

    /// <summary>
    /// Switches the view into tank selection by setting IsSelectingFuelTank to true.
    /// </summary>
    public ICommand OpenTankComboBox { get; private set; }

    /// <summary>
    /// Tank chooser bound to the document's TankId; it stays null until Init runs on the
    /// dispatcher.
    /// </summary>
    public IItemsCollectionView<IFuelTankInfoData> Tanks { get; private set; }

    public IItemsCollectionView<IFuelKindData> FuelKinds { get; private set; }

    /// <summary>
    /// Chooser over every value of the FuelDecomePlanka enum, bound to the document's Planka value.
    /// </summary>
    public IItemsCollectionView<FuelDecomePlanka> Planka { get; private set; }

    /// <summary>
    /// Grid rows built by CreateDataGrid, in this order: before decome, after decome, actual data,
    /// invoice data.
    /// </summary>
    public ObservableCollection<ObservableDynamicObject> Data { get; private set; }

    /// <summary>
    /// Grid control handed in through SetEditorGrid; OnClosed commits its pending edit, and the
    /// focus helpers move its current cell.
    /// </summary>
    public IGkDataGrid<object> DecomeEditGrid { get; set; }

    public IValueEditor<bool?> IsTankLockedWhileIncoming { get; private set; }

    public IValueEditor<DateTime?> DateTimeBeforeDecome { get; private set; }

    public ILevelEditor LevelBeforeDecome { get; private set; }

    public IVolumeEditor VolumeBeforeDecome { get; private set; }

    public IDensityUnitEditor DensityBeforeDecome { get; private set; }

    public ITemperatureEditor TemperatureBeforeDecome { get; private set; }

    /// <summary>
    /// Mass before the decome is shown read-only, taken straight from the document with no editor
    /// or setter.
    /// </summary>
    public IMass MassaBeforeDecome
    {
      get { return m_FuelDecomeDocument.MassaBeforeDecome; }
    }

    public IValueEditor<DateTime?> DateTimeAfterDecome { get; private set; }

    public ILevelEditor LevelAfterDecome { get; private set; }

    public IVolumeEditor VolumeAfterDecome { get; private set; }

    public IDensityUnitEditor DensityAfterDecome { get; private set; }

    public ITemperatureEditor TemperatureAfterDecome { get; private set; }

    public IMass MassaAfterDecome
    {
      get { return m_FuelDecomeDocument.MassaAfterDecome; }
    }

    public IVolumeEditor VolumeDecome { get; private set; }

    public IDensityUnitEditor FuelDecomeDensity { get; private set; }

    public ITemperatureEditor FuelDecomeTemperature { get; private set; }

    /// <summary>
    /// Read-only mass of the decomed fuel from the document; it fills the Mass cell of the
    /// actual-data row.
    /// </summary>
    public IMass FuelDecomeMassa
    {
      get { return m_FuelDecomeDocument.FuelDecomeMassa; }
    }

    /// <summary>
    /// Read-only filled volume, passed through from the document.
    /// </summary>
    public IVolume VolumeFilled
    {
      get { return m_FuelDecomeDocument.VolumeFilled; }
    }

    public IValueEditor<string> InvoiceNumber { get; private set; }

    public IValueEditor<DateTime?> InvoiceDateTime { get; private set; }

    public IMassEditor InvoiceMassa { get; private set; }

    public IVolumeEditor InvoiceVolume { get; private set; }

    public IDensityUnitEditor InvoiceDensity { get; private set; }

    public ITemperatureEditor InvoiceTemperature { get; private set; }

    public IValueEditor<string> TankerDriver { get; private set; }

    public IValueEditor<string> TankerNumber { get; private set; }

    /// <summary>
    /// Exposes m_CanEdit as a read-only value so the view cannot set it.
    /// </summary>
    public IValue<bool?> CanEdit
    {
      get { return m_CanEdit; }
    }

    public IValue<bool?> IsActivated
    {
      get { return m_FuelDecomeDocument.IsActivated; }
    }

    public IValue<bool?> IsDocumentMine
    {
      get { return m_FuelDecomeDocument.IsDocumentMine; }
    }

    /// <summary>
    /// Despite its name, this returns the document's CanStartEditing flag.
    /// </summary>
    public IValue<bool?> HaveRightsToEdit
    {
      get { return m_FuelDecomeDocument.CanStartEditing; }
    }

    public IValue<bool?> IsDataGridFocused
    {
      get { return m_IsDataGridFocused; }
    }

    /// <summary>
    /// Result of GetCanEditBegin; the view can bind to it to find out why field editing is blocked.
    /// </summary>
    public IValue<Result> CanEditBegin
    {
      get { return m_CanEditBegin; }
    }

    public IValue<bool?> IsDropDownOpen
    {
      get { return m_IsDropDownOpen; }
    }

    public IValueEditor<string> Comment { get; private set; }

    public IValue<bool> IsSelectingFuelTank
    {
      get { return m_IsSelectingFuelTank; }
    }

    /// <summary>
    /// Live mapping of the kinds manager's items to IFuelKindData, built in CreateFuelKindDataList
    /// and used as the source of FuelKinds.
    /// </summary>
    public ObservableCollectionMapper<IFuelKindData, IFuelKind> FuelKindDataList { get; private set; }

    /// <summary>
    /// Live mapping of the tanks manager's items to IFuelTankInfoData, used as the source of Tanks.
    /// </summary>
    public ObservableCollectionMapper<IFuelTankInfoData, IFuelTank> FuelTankInfoDataList { get; private set; }

    /// <summary>
    /// Set only through DoRefreshFocus; the view reacts to the notification that the setter always
    /// raises.
    /// </summary>
    public bool IsDropDownFocused
    {
      get
      {
        return m_IsDropDownFocused;
      }
      private set
      {
        m_IsDropDownFocused = value;
        RaisePropertyChanged("IsDropDownFocused");
      }
    }

    /// <summary>
    /// Every dependency except the message and sound services and the user rights manager is
    /// null-checked before any state is stored. The heavy setup is then posted to the dispatcher
    /// rather than run here.
    /// </summary>
    public FuelDecomeEditorViewModel(IFuelDecomeEditorScreen FuelDecomeScreen,
                                     IUserRightsManager UserRightsManager,
                                     IValueEditorFactory ValueEditorFactory,
                                     IAsyncMeasurableEditorFactory MeasurableEditorFactory,
                                     IItemsCollectionViewFactory AsyncDocItemsCollectionViewFactory,
                                     IGasKitStatusService GasKitStatusService,
                                     IGkCommandFactory GkCommandFactory,
                                     IGkValueEditorFactory ValueEditorWithStatusFactory,
                                     IExecutorWithStatusFactory ExecutorWithStatusFactory,
                                     IDispatcherService DispatcherService,
                                     IGasKitNavigation GasKitNavigation,
                                     IMessageService MessageService,
                                     ISoundEffectService SoundEffectService,
                                     ILog Log)
      : base(FuelDecomeScreen.FuelDecomeDocument, UserRightsManager, ExecutorWithStatusFactory, MessageService, SoundEffectService, Log)
    {
      // Log is checked outside the trace region because CreateLog and TraceRegion both need it.
      Argument.IsNotNull("Log", Log);
      m_Log = CreateLog(Log);
      using (m_Log.TraceRegion("ctor"))
      {
        Argument.IsNotNull("FuelDecomeScreen", FuelDecomeScreen);
        // The screen's document is used in the base constructor call before this check runs, so
        // the check covers only the code that follows.
        Argument.IsNotNull("FuelDecomeScreen.FuelDecomeDocument", FuelDecomeScreen.FuelDecomeDocument);
        Argument.IsNotNull("FuelDecomeScreen.FuelTanksManager", FuelDecomeScreen.FuelTanksManager);
        Argument.IsNotNull("FuelDecomeScreen.FuelDecomeDocumentManager", FuelDecomeScreen.FuelDecomeDocumentManager);
        Argument.IsNotNull("FuelDecomeScreen.FuelKindsManager", FuelDecomeScreen.FuelKindsManager);
        Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);
        Argument.IsNotNull("MeasurableEditorFactory", MeasurableEditorFactory);
        Argument.IsNotNull("AsyncDocItemsCollectionViewFactory", AsyncDocItemsCollectionViewFactory);
        Argument.IsNotNull("GasKitStatusService", GasKitStatusService);
        Argument.IsNotNull("GkCommandFactory", GkCommandFactory);
        Argument.IsNotNull("ValueEditorWithStatusFactory", ValueEditorWithStatusFactory);
        Argument.IsNotNull("DispatcherService", DispatcherService);
        Argument.IsNotNull("GasKitNavigation", GasKitNavigation);

        m_Screen = FuelDecomeScreen;
        m_GasKitStatusService = GasKitStatusService;

        m_FuelDecomeDocument = FuelDecomeScreen.FuelDecomeDocument;
        m_FuelTanksManager = FuelDecomeScreen.FuelTanksManager;
        m_FuelDecomeDocumentManager = FuelDecomeScreen.FuelDecomeDocumentManager;
        m_FuelKindsManager = FuelDecomeScreen.FuelKindsManager;
        m_ValueEditorWithStatusFactory = ValueEditorWithStatusFactory;

        m_ValueEditorFactory = ValueEditorFactory;
        m_MeasurableEditorFactory = MeasurableEditorFactory;
        m_AsyncDocItemsCollectionViewFactory = AsyncDocItemsCollectionViewFactory;

        m_DispatcherService = DispatcherService;
        m_GasKitNavigation = GasKitNavigation;

        // Commands are registered synchronously, so they already exist when the view binds, even
        // though the editors come later.
        InitCommands(GkCommandFactory);
        // Init runs later on the dispatcher, so until then every editor property and Data are
        // null; each is announced with RaisePropertyChanged as Init creates it.
        DispatcherService.BeginInvoke(InitExecutor);
        // Reads TankId straight away so IsSelectingFuelTank is correct before the deferred Init
        // runs.
        UpdateIsSelectingFuelTank();
      }
    }

    /// <summary>
    /// Builds every command this view model exposes. Async commands take a FuelDecomeDocumentData
    /// parameter made by the factory lambda, check it with a CanExecute method that returns a
    /// Result, and route refusals to OnForbiddenCommandExecuteWithParam with a command-specific
    /// event. The values passed to Depends are the ones whose changes make the command check its
    /// availability again.
    /// </summary>
    private void InitCommands(IGkCommandFactory GkCommandFactory)
    {
      // Apply requires ownership and CanStopEditing and asks for confirmation first. On success
      // OnApplyChangesExecute navigates back.
      RegisterCommand(ApplyChanges = GkCommandFactory
                                      .CreateAsyncCommand(
                                        () => new FuelDecomeDocumentData(m_FuelDecomeDocument),
                                        OnApplyChangesExecute,
                                        "FuelDecomeApplyChanges")
                                      .CanExecute(OnApplyChangesCanExecute)
                                      .OnForbidden((Param, Result) => OnForbiddenCommandExecuteWithParam(Param,
                                                                                                         Result,
                                                                                                         GkEvents.FuelDecomeDocument_ApplyDocument))
                                      .Depends(Depends().On(m_FuelDecomeDocument.CanStopEditing)
                                                        .On(m_FuelDecomeDocument.IsDocumentMine))
                                      .WithStatus(Result => new MessageData<GkEvents>(
                                        SeverityLevels.Blocking,
                                        GkEvents.FuelDecomeDocument_ApplyDocument,
                                        Result))
                                      .WithConfirmation(UIMessages.Document_ApplyDocument)
                                      .Build());

      // Shares OnApplyChangesExecute and its forbidden event with ApplyChanges, but its rule is
      // OnSaveChangesCanExecute, which checks IsEditingBegun and CanStopEditing instead of
      // ownership.
      RegisterCommand(SaveChanges = GkCommandFactory
                                      .CreateAsyncCommand(
                                        () => new FuelDecomeDocumentData(m_FuelDecomeDocument),
                                        OnApplyChangesExecute,
                                        "FuelDecomeSaveChanges")
                                      .CanExecute(OnSaveChangesCanExecute)
                                      .OnForbidden((Param, Result) => OnForbiddenCommandExecuteWithParam(Param,
                                                                                                         Result,
                                                                                                         GkEvents.FuelDecomeDocument_ApplyDocument))
                                      .Depends(Depends().On(m_FuelDecomeDocument.IsEditingBegun)
                                                        .On(m_FuelDecomeDocument.CanStopEditing))
                                      .WithStatus(Result => new MessageData<GkEvents>(
                                        SeverityLevels.Blocking,
                                        GkEvents.FuelDecomeDocument_ApplyDocument,
                                        Result))
                                      .WithConfirmation(UIMessages.Document_ApplyDocument)
                                      .Build());

      // Discards the document's changes after a confirmation; its rule needs the document to be
      // mine and editing to have begun.
      RegisterCommand(CancelChanges = GkCommandFactory
                                        .CreateAsyncCommand(
                                          () => new FuelDecomeDocumentData(m_FuelDecomeDocument),
                                          OnCancelChangesExecute,
                                          "FuelDecomeCancelChagnes")
                                        .CanExecute(OnCancelChangesCanExecute)
                                        .OnForbidden((Param, Result) => OnForbiddenCommandExecuteWithParam(Param,
                                                                                                           Result,
                                                                                                           GkEvents.FuelDecomeDocument_DiscardDocument))
                                        .Depends(Depends().On(m_FuelDecomeDocument.IsEditingBegun)
                                                          .On(m_FuelDecomeDocument.IsDocumentMine))
                                        .WithStatus(Result => new MessageData<GkEvents>(
                                          SeverityLevels.Blocking,
                                          GkEvents.FuelDecomeDocument_DiscardDocument,
                                          Result))
                                        .WithConfirmation(UIMessages.Document_DiscardDocument)
                                        .Build());

      // Start and cancel editing are plain commands with no CanExecute rule or status; their
      // handlers come from the base class.
      RegisterCommand(StartEditing = GkCommandFactory.CreateCommand(OnStartEditingExecute, "StartEditing")
                                                     .Build());

      RegisterCommand(CancelEditing = GkCommandFactory.CreateCommand(OnStopEditingExecute, "CancelEditing")
                                                      .Build());

      RegisterCommand(OpenDatePicker = GkCommandFactory.CreateCommand(OnOpenDatePickerExecute, "OpenDatePicker")
                                                        .Build());

      RegisterCommand(CloseDatePicker = GkCommandFactory.CreateCommand(OnCloseDatePickerExecute, "CloseDatePicker")
                                                        .Build());

      RegisterCommand(OpenTankComboBox = GkCommandFactory.CreateCommand(OnOpenTankComboBoxExecute,
                                                                        "OpenTankComboBox")
                                                          .Build());

      // Allowed only when OnFindParamsCanExecute confirms ownership. Its dependencies include
      // CanEdit, so choosing a valid tank causes it to be checked again.
      RegisterCommand(FindParamsByLevelMeters = GkCommandFactory
                                                  .CreateAsyncCommand(
                                                    () => new FuelDecomeDocumentData(m_FuelDecomeDocument),
                                                    OnFindParamsExecute,
                                                    "FuelDecomeFindParamsByLevelMeter")
                                                  .CanExecute(OnFindParamsCanExecute)
                                                  .OnForbidden((Param, Result) => OnForbiddenCommandExecuteWithParam(Param,
                                                                                                                     Result,
                                                                                                                     GkEvents.FuelDecomeDocument_FindParamsByLevelMeters))
                                                  .Depends(Depends().On(CanEdit)
                                                                    .On(m_FuelDecomeDocument.IsDocumentMine))
                                                  .WithStatus(Result => new MessageData<GkEvents>(
                                                    SeverityLevels.Blocking,
                                                    GkEvents.FuelDecomeDocument_FindParamsByLevelMeters,
                                                    Result))
                                                  .Build());
    }

    #region Actions

    /// <summary>
    /// The assignment expression makes the method return true, and it sets IsDropDownFocused again
    /// each time the base asks for a focus refresh.
    /// </summary>
    protected override bool DoRefreshFocus()
    {
      return IsDropDownFocused = true;
    }

    #endregion

    /// <summary>
    /// Entry point posted to the dispatcher by the constructor; it passes the stored factories to
    /// Init.
    /// </summary>
    private void InitExecutor()
    {
      Init(m_ValueEditorFactory, m_MeasurableEditorFactory, m_AsyncDocItemsCollectionViewFactory);
    }

    /// <summary>
    /// Second phase of setup. It subscribes to the tank id and the before-decome level, builds the
    /// lookup lists and the CanEdit and CanEditBegin state, and only then creates the editors that
    /// rely on them. CreateDataGrid is called last because it places the finished editor properties
    /// into grid cells.
    /// </summary>
    private void Init(IValueEditorFactory ValueEditorFactory,
                      IAsyncMeasurableEditorFactory MeasurableEditorFactory,
                      IItemsCollectionViewFactory AsyncDocItemsCollectionViewFactory)
    {
      // Both subscriptions are guarded on null, and OnClosed removes them under the same checks.
      if (m_FuelDecomeDocument.TankId != null)
        m_FuelDecomeDocument.TankId.ValueChanged += OnIsTankIdValueChanged;
      if (m_FuelDecomeDocument.LevelBeforeDecome != null)
        m_FuelDecomeDocument.LevelBeforeDecome.PropertyChanged += OnLevelBeforeDecomePropertyChanged;

      // The mapped lists must exist before the Tanks and FuelKinds choosers below, which use them
      // as sources.
      CreateFuelKindDataList();
      CreateFuelTankInfoDataList();
      UpdateCanEdit();
      ResetIsDataGridFocusedValue();
      m_IsDropDownOpen.Value = false;
      // Must run before any editor exists because every editor's CanExecute reads m_CanEditBegin,
      // which InitEventListeners sets for the first time.
      InitEventListeners();

      // The key selector matches list items to TankId through tank.Id, and a user's choice is
      // written through SetTankIdResult. With AcceptOlderValue the editor handles a value that
      // arrives out of order in that async mode instead of rejecting it.
      Tanks = AsyncDocItemsCollectionViewFactory.Create(FuelTankInfoDataList,
                                                        m_FuelDecomeDocument.TankId,
                                                        tank => tank.Id,
                                                        param => SetTankIdResult(param),
                                                        "SetTankIdResult")
                                                .Async(EditorAsyncMode.AcceptOlderValue)
                                                .CanExecute(param => m_CanEditBegin.Value)
                                                .Build();
      RaisePropertyChanged("Tanks");

      FuelKinds = AsyncDocItemsCollectionViewFactory.Create(FuelKindDataList,
                                                            m_FuelDecomeDocument.FuelId,
                                                            fuel => fuel.Id,
                                                            param => SetFuelIdResult(param),
                                                            "SetFuelIdResult")
                                                    .Async(EditorAsyncMode.AcceptOlderValue)
                                                    .CanExecute(param => m_CanEditBegin.Value)
                                                    .Build();
      RaisePropertyChanged("FuelKinds");

      // Builds the choice list from every member of the FuelDecomePlanka enum.
      var plankas = EnumItemsListGenerator.GetItems<FuelDecomePlanka>();

      // The key selector casts each enum item to FuelDecomePlanka? so it can be compared with the
      // document's nullable Planka value.
      Planka = AsyncDocItemsCollectionViewFactory.Create(plankas,
                                                         m_FuelDecomeDocument.Planka,
                                                         Item => (FuelDecomePlanka?)Item,
                                                         param => SetPlankaValue(param),
                                                         "SetPlankaValue")
                                                 .Async(EditorAsyncMode.AcceptOlderValue)
                                                 .CanExecute(pram => m_CanEditBegin.Value)
                                                 .Build();
      RaisePropertyChanged("Planka");

      IsTankLockedWhileIncoming = ValueEditorFactory.Create(m_FuelDecomeDocument.IsTankLockedWhileIncoming,
                                                            param => SetLockTank(param),
                                                            "FuelDecomeDocument_SetLockTank")
                                                    .Async(EditorAsyncMode.AcceptOlderValue)
                                                    .CanExecute(pram => m_CanEditBegin.Value)
                                                    .Build();
      RaisePropertyChanged("IsTankLockedWhileIncoming");

      // Only the before and after decome date editors are built with WithFallBackSupport; the
      // invoice date editor is not.
      DateTimeBeforeDecome = ValueEditorFactory.Create(m_FuelDecomeDocument.DateTimeBeforeDecome,
                                                       param => SetDateTimeBeforeDecome(param),
                                                       "FuelDecomeDocument_SetDecomeValueBeforeDateTime")
                                               .Async(EditorAsyncMode.AcceptOlderValue)
                                               .CanExecute(param => m_CanEditBegin.Value)
                                               .WithFallBackSupport()
                                               .Build();
      RaisePropertyChanged("DateTimeBeforeDecome");

      // Measurable editors are built from the document value, a setter lambda and a name only;
      // unlike the plain value editors, no CanExecute gate or async mode is set here.
      LevelBeforeDecome = MeasurableEditorFactory.Create(
        m_FuelDecomeDocument.LevelBeforeDecome,
        param => SetLevelBeforeDecome(param),
        "FuelDecomeDocument_SetDecomeValueBeforeLevel");
      RaisePropertyChanged("LevelBeforeDecome");

      VolumeBeforeDecome = MeasurableEditorFactory.Create(
        m_FuelDecomeDocument.VolumeBeforeDecome,
        param => SetVolumeBeforeDecome(param),
        "FuelDecomeDocument_SetDecomeValueBeforeVolume");
      RaisePropertyChanged("VolumeBeforeDecome");

      DensityBeforeDecome = MeasurableEditorFactory.Create(
        m_FuelDecomeDocument.DensityBeforeDecome,
        param => SetDensityBeforeDecome(param),
        "FuelDecomeDocument_SetDecomeValueBeforeDensity");
      RaisePropertyChanged("DensityBeforeDecome");

      TemperatureBeforeDecome = MeasurableEditorFactory.Create(
        m_FuelDecomeDocument.TemperatureBeforeDecome,
        param => SetTemperatureBeforeDecome(param),
        "FuelDecomeDocument_SetDecomeValueBeforeTemperature");
      RaisePropertyChanged("TemperatureBeforeDecome");

      DateTimeAfterDecome = ValueEditorFactory.Create(m_FuelDecomeDocument.DateTimeAfterDecome,
                                                      param => SetDateTimeAfterDecome(param),
                                                      "FuelDecomeDocument_SetDecomeValueAfterDateTime")
                                              .Async(EditorAsyncMode.AcceptOlderValue)
                                              .CanExecute(param => m_CanEditBegin.Value)
                                              .WithFallBackSupport()
                                              .Build();
      RaisePropertyChanged("DateTimeAfterDecome");

      LevelAfterDecome = MeasurableEditorFactory.Create(
        m_FuelDecomeDocument.LevelAfterDecome,
        param => SetLevelAfterDecome(param),
        "FuelDecomeDocument_SetDecomeValueAfterLevel");
      RaisePropertyChanged("LevelAfterDecome");

      VolumeAfterDecome = MeasurableEditorFactory.Create(
        m_FuelDecomeDocument.VolumeAfterDecome,
        param => SetVolumeAfterDecome(param),
        "FuelDecomeDocument_SetDecomeValueAfterVolume");
      RaisePropertyChanged("VolumeAfterDecome");

      DensityAfterDecome = MeasurableEditorFactory.Create(
        m_FuelDecomeDocument.DensityAfterDecome,
        param => SetDensityAfterDecome(param),
        "FuelDecomeDocument_SetDecomeValueAfterDensity");
      RaisePropertyChanged("DensityAfterDecome");

      TemperatureAfterDecome = MeasurableEditorFactory.Create(
        m_FuelDecomeDocument.TemperatureAfterDecome,
        param => SetTemperatureAfterDecome(param),
        "FuelDecomeDocument_SetDecomeValueAfterTemperature");
      RaisePropertyChanged("TemperatureAfterDecome");

      VolumeDecome = MeasurableEditorFactory.Create(
        m_FuelDecomeDocument.VolumeDecome,
        param => SetVolumeDecome(param),
        "FuelDecomeDocument_SetDecomeValueVolumeDecome");
      RaisePropertyChanged("VolumeDecome");

      FuelDecomeDensity = MeasurableEditorFactory.Create(
        m_FuelDecomeDocument.FuelDecomeDensity,
        param => SetFuelDecomeDensity(param),
        "FuelDecomeDocument_SetFuelDecomeDensity");
      RaisePropertyChanged("FuelDecomeDensity");

      FuelDecomeTemperature = MeasurableEditorFactory.Create(
        m_FuelDecomeDocument.FuelDecomeTemperature,
        param => SetFuelDecomeTemperature(param),
        "FuelDecomeDocument_SetFuelDecomeTemperature");
      RaisePropertyChanged("FuelDecomeTemperature");

      InvoiceNumber = ValueEditorFactory.Create(m_FuelDecomeDocument.InvoiceNumber,
                                                param => SetInvoiceNumber(param),
                                                "FuelDecomeDocument_SetDecomeValueInvoiceNumber")
                                        .Async(EditorAsyncMode.AcceptOlderValue)
                                        .CanExecute(param => m_CanEditBegin.Value)
                                        .Build();
      RaisePropertyChanged("InvoiceNumber");

      InvoiceDateTime = ValueEditorFactory.Create(m_FuelDecomeDocument.InvoiceDateTime,
                                                  param => SetInvoiceDateTime(param),
                                                  "FuelDecomeDocument_SetDecomeValueInvoiceDateTime")
                                          .Async(EditorAsyncMode.AcceptOlderValue)
                                          .CanExecute(param => m_CanEditBegin.Value)
                                          .Build();
      RaisePropertyChanged("InvoiceDateTime");

      InvoiceMassa = MeasurableEditorFactory.Create(
        m_FuelDecomeDocument.InvoiceMassa,
        param => SetInvoiceMassa(param),
        "FuelDecomeDocument_SetDecomeValueInvoiceMassa");
      RaisePropertyChanged("InvoiceMassa");

      InvoiceVolume = MeasurableEditorFactory.Create(
        m_FuelDecomeDocument.InvoiceVolume,
        param => SetInvoiceVolume(param),
        "FuelDecomeDocument_SetDecomeValueInvoiceVolume");
      RaisePropertyChanged("InvoiceVolume");

      InvoiceDensity = MeasurableEditorFactory.Create(
        m_FuelDecomeDocument.InvoiceDensity,
        param => SetInvoiceDensity(param),
        "FuelDecomeDocument_SetDecomeValueInvoiceDensity");
      RaisePropertyChanged("InvoiceDensity");

      // The only measurable editor created with a fourth argument, false.
      InvoiceTemperature = MeasurableEditorFactory.Create(
        m_FuelDecomeDocument.InvoiceTemperature,
        param => SetInvoiceTemperature(param),
        "FuelDecomeDocument_SetDecomeValueInvoiceTemperature",
        false);
      RaisePropertyChanged("InvoiceTemperature");

      // These two pass the setter method group directly instead of wrapping it in a lambda; the
      // behaviour is the same.
      TankerDriver = ValueEditorFactory.Create(m_FuelDecomeDocument.TankerDriver,
                                               SetTankerDriver,
                                               "FuelDecomeDocument_SetDecomeValueTankerDriver")
                                       .Async(EditorAsyncMode.AcceptOlderValue)
                                       .CanExecute(param => m_CanEditBegin.Value)
                                       .Build();

      TankerNumber = ValueEditorFactory.Create(m_FuelDecomeDocument.TankerNumber,
                                               SetTankerNumber,
                                               "FuelDecomeDocument_SetDecomeValueTankerNumber")
                                       .Async(EditorAsyncMode.AcceptOlderValue)
                                       .CanExecute(param => m_CanEditBegin.Value)
                                       .Build();
      // Both notifications are raised after both editors exist, not one after each.
      RaisePropertyChanged("TankerDriver");
      RaisePropertyChanged("TankerNumber");

      // Built with the status factory, so a failed SetComment is reported as a Blocking status
      // through WithStatus. The setter calls the document directly instead of a wrapper that posts
      // a Background status, and Async is given no mode.
      Comment = m_ValueEditorWithStatusFactory
                  .Create(m_FuelDecomeDocument.Comment,
                          Param => m_FuelDecomeDocument.SetComment(Param),
                          "FuelDecomeDocument_SetComment")
                  .WithStatus(Result => new MessageData<GkEvents>(
                    SeverityLevels.Blocking,
                    GkEvents.FuelDecomeDocument_SetComment,
                    Result))
                  .Async()
                  .CanExecute(param => m_CanEditBegin.Value)
                  .Build();
      RaisePropertyChanged("Comment");

      // Must come after every editor above, because the grid cells hold those editor instances.
      CreateDataGrid();
    }

    /// <summary>
    /// Watches the document's IsEditingBegun, IsDocumentMine and CanCaptureEditing values and
    /// recomputes m_CanEditBegin whenever the listener fires.
    /// </summary>
    private void InitEventListeners()
    {
      var listener = new EventsListener(m_Log, Depends().On(m_FuelDecomeDocument.IsEditingBegun)
                                                        .On(m_FuelDecomeDocument.IsDocumentMine)
                                                        .On(m_FuelDecomeDocument.CanCaptureEditing));
      listener.EventRaised += delegate
      {
        UpdateCanEditBegin();
      };
      // Registering the listener ties its lifetime to this view model through the base class's
      // disposable list.
      RegisterDisposable(listener);
      // Computes the initial gate value at once instead of waiting for the first change event.
      UpdateCanEditBegin();
    }

    /// <summary>
    /// Each IFuelTank in the tanks manager is wrapped in FuelTankInfoData together with the fuel
    /// kinds manager. The mapper follows the manager's collection and is registered for disposal.
    /// </summary>
    private void CreateFuelTankInfoDataList()
    {
      RegisterDisposable(
        FuelTankInfoDataList = new ObservableCollectionMapper<IFuelTankInfoData, IFuelTank>(m_FuelTanksManager.Items,
                                                                                            FuelTank =>
                                                                                            new FuelTankInfoData(FuelTank,
                                                                                                                 m_FuelKindsManager)));
    }

    /// <summary>
    /// Maps every fuel kind through CreateFuelKindData; like the tank list, the mapper is
    /// registered for disposal.
    /// </summary>
    private void CreateFuelKindDataList()
    {
      RegisterDisposable(FuelKindDataList = new ObservableCollectionMapper<IFuelKindData, IFuelKind>(
                           m_FuelKindsManager.Items,
                           FuelKind => CreateFuelKindData(FuelKind)));
    }

    private IFuelKindData CreateFuelKindData(IFuelKind FuelKind)
    {
      var result = new FuelKindData(FuelKind);
      return result;
    }

    /// <summary>
    /// Commits any cell still being edited, so its value reaches the document, before dropping the
    /// subscriptions and letting the base close.
    /// </summary>
    protected override void OnClosed(bool? Result)
    {
      // The grid may never have been supplied, so committing is skipped when it is null.
      if (DecomeEditGrid != null)
        DecomeEditGrid.CommitEditing();
      if (m_FuelDecomeDocument.TankId != null)
        m_FuelDecomeDocument.TankId.ValueChanged -= OnIsTankIdValueChanged;
      if (m_FuelDecomeDocument.LevelBeforeDecome != null)
        m_FuelDecomeDocument.LevelBeforeDecome.PropertyChanged -= OnLevelBeforeDecomePropertyChanged;
      base.OnClosed(Result);
    }

    /// <summary>
    /// Builds four rows keyed by column property ids plus a "Header" entry, holding the editors or
    /// read-only values in place. Example: row 0 maps Time to DateTimeBeforeDecome and Mass to the
    /// read-only MassaBeforeDecome. The actual-data and invoice rows have no Time or Level cells,
    /// and only the invoice row's Mass cell is editable (InvoiceMassa).
    /// </summary>
    private void CreateDataGrid()
    {
      Data = new ObservableCollection<ObservableDynamicObject>();

      var beforeDecomeData = new ObservableDynamicObject();
      beforeDecomeData["Header"] = FuelDecomesRowHeaders.BeforeDecome;
      beforeDecomeData[FuelDecomesColumnHeaders.Time.ToPropertyId()] = DateTimeBeforeDecome;
      beforeDecomeData[FuelDecomesColumnHeaders.Level.ToPropertyId()] = LevelBeforeDecome;
      beforeDecomeData[FuelDecomesColumnHeaders.Volume.ToPropertyId()] = VolumeBeforeDecome;
      beforeDecomeData[FuelDecomesColumnHeaders.Temperature.ToPropertyId()] = TemperatureBeforeDecome;
      beforeDecomeData[FuelDecomesColumnHeaders.Density.ToPropertyId()] = DensityBeforeDecome;
      beforeDecomeData[FuelDecomesColumnHeaders.Mass.ToPropertyId()] = MassaBeforeDecome;

      var afterDecomeData = new ObservableDynamicObject();
      afterDecomeData["Header"] = FuelDecomesRowHeaders.AfterDecome;
      afterDecomeData[FuelDecomesColumnHeaders.Time.ToPropertyId()] = DateTimeAfterDecome;
      afterDecomeData[FuelDecomesColumnHeaders.Level.ToPropertyId()] = LevelAfterDecome;
      afterDecomeData[FuelDecomesColumnHeaders.Volume.ToPropertyId()] = VolumeAfterDecome;
      afterDecomeData[FuelDecomesColumnHeaders.Temperature.ToPropertyId()] = TemperatureAfterDecome;
      afterDecomeData[FuelDecomesColumnHeaders.Density.ToPropertyId()] = DensityAfterDecome;
      afterDecomeData[FuelDecomesColumnHeaders.Mass.ToPropertyId()] = MassaAfterDecome;

      // Actual data holds the decome volume, temperature and density editors together with the
      // document's read-only FuelDecomeMassa.
      var actualDataData = new ObservableDynamicObject();
      actualDataData["Header"] = FuelDecomesRowHeaders.ActualData;
      actualDataData[FuelDecomesColumnHeaders.Volume.ToPropertyId()] = VolumeDecome;
      actualDataData[FuelDecomesColumnHeaders.Temperature.ToPropertyId()] = FuelDecomeTemperature;
      actualDataData[FuelDecomesColumnHeaders.Density.ToPropertyId()] = FuelDecomeDensity;
      actualDataData[FuelDecomesColumnHeaders.Mass.ToPropertyId()] = FuelDecomeMassa;

      var invoiceData = new ObservableDynamicObject();
      invoiceData["Header"] = FuelDecomesRowHeaders.InvoiceData;
      invoiceData[FuelDecomesColumnHeaders.Volume.ToPropertyId()] = InvoiceVolume;
      invoiceData[FuelDecomesColumnHeaders.Temperature.ToPropertyId()] = InvoiceTemperature;
      invoiceData[FuelDecomesColumnHeaders.Density.ToPropertyId()] = InvoiceDensity;
      invoiceData[FuelDecomesColumnHeaders.Mass.ToPropertyId()] = InvoiceMassa;

      // Row order matters: SetFocusToDataGridCell addresses row 0, which is the before-decome row
      // added first.
      Data.Add(beforeDecomeData);
      Data.Add(afterDecomeData);
      Data.Add(actualDataData);
      Data.Add(invoiceData);

      RaisePropertyChanged("Data");
    }

    /// <summary>
    /// A null control is ignored, so a grid set earlier stays in place.
    /// </summary>
    protected override void SetEditorGrid(IGkDataGrid<object> DecomeEditGridControl)
    {
      if (DecomeEditGridControl == null)
        return;
      DecomeEditGrid = DecomeEditGridControl;
    }

    /// <summary>
    /// When the document has no TankId value object, m_CanEdit keeps its last value, which is false
    /// at start.
    /// </summary>
    private void UpdateCanEdit()
    {
      if (m_FuelDecomeDocument.TankId == null)
        return;
      m_CanEdit.Value = m_FuelDecomeDocument.TankId.Value.IsValid;
    }

    /// <summary>
    /// Captures CanEdit before recomputing it, so focus moves to the grid only when a valid tank
    /// was already chosen. Example: changing from tank A to tank B, where CanEdit was true, focuses
    /// the cell. A first choice made while CanEdit was false does not.
    /// </summary>
    private void OnIsTankIdValueChanged(object Sender, EventArgs E)
    {
      bool wasTankIdValue = m_CanEdit.Value == true;
      UpdateCanEdit();
      if (wasTankIdValue)
        SetFocusToControl(SetFocusToDataGridCell);
    }

    /// <summary>
    /// Reacts only to the "CanEdit" property of the before-decome level and moves focus to the
    /// first grid cell, so the view follows changes in whether that field can be edited.
    /// </summary>
    private void OnLevelBeforeDecomePropertyChanged(object Sender, PropertyChangedEventArgs Args)
    {
      switch (Args.PropertyName)
      {
          case "CanEdit":
            m_Log.Trace("LevelBeforeDecome.CanEdit property changed");
            SetFocusToControl(SetFocusToDataGridCell);
            break;
      }
    }

    /// <summary>
    /// Focuses row 0 (before decome) at column index 1. This relies on SetEditorGrid having
    /// supplied DecomeEditGrid first.
    /// </summary>
    private void SetFocusToDataGridCell()
    {
      DecomeEditGrid.SetFocusToCell(0, 1);
    }

    private void UpdateIsDataGridFocused()
    {
      if (m_FuelDecomeDocument.TankId == null)
        return;
      m_IsDataGridFocused.Value = m_FuelDecomeDocument.TankId.Value.IsValid;
      ResetIsDataGridFocusedValue();
    }

    /// <summary>
    /// Used by Init to start with the flag cleared.
    /// </summary>
    private void ResetIsDataGridFocusedValue()
    {
      m_IsDataGridFocused.Value = false;
    }

    /// <summary>
    /// Inverts the tank id's validity: an invalid id puts the view into tank selection, and a valid
    /// one leaves it.
    /// </summary>
    private void UpdateIsSelectingFuelTank()
    {
      m_IsSelectingFuelTank.Value = !m_FuelDecomeDocument.TankId.Value.IsValid;
    }

    /// <summary>
    /// Called from the events listener and once during InitEventListeners; every field editor's
    /// CanExecute reads the stored Result.
    /// </summary>
    private void UpdateCanEditBegin()
    {
      m_CanEditBegin.Value = GetCanEditBegin();
    }

    /// <summary>
    /// Any missing flag object or null flag value gives Fail. Otherwise editing is allowed when it
    /// has not begun, when the document is mine, or when capture is possible. Example: begun =
    /// true, mine = false, capture = false falls through to
    /// FuelDecome_ValuesNotCaptureReadyByDevice. Begun = false returns Ok without looking at the
    /// other two values.
    /// </summary>
    private Result GetCanEditBegin()
    {
      if (m_FuelDecomeDocument.IsEditingBegun == null)
        return ResCode.Fail;
      if (m_FuelDecomeDocument.IsDocumentMine == null)
        return ResCode.Fail;
      if (m_FuelDecomeDocument.CanCaptureEditing == null)
        return ResCode.Fail;
      if (m_FuelDecomeDocument.IsEditingBegun.Value == null)
        return ResCode.Fail;
      if (m_FuelDecomeDocument.IsDocumentMine.Value == null)
        return ResCode.Fail;
      if (m_FuelDecomeDocument.CanCaptureEditing.Value == null)
        return ResCode.Fail;
      // When nobody has begun editing, starting an edit is allowed.
      if (m_FuelDecomeDocument.IsEditingBegun.Value == false)
        return ResCode.Ok;
      if (m_FuelDecomeDocument.IsDocumentMine.Value == true)
        return ResCode.Ok;
      // Editing has begun and the document is not mine, but editing can still be captured.
      if (m_FuelDecomeDocument.CanCaptureEditing.Value == true)
        return ResCode.Ok;
      return ResCode.FuelDecome_ValuesNotCaptureReadyByDevice;
    }

    #region Setters

    /// <summary>
    /// Each setter below follows the same pattern: call the matching document setter, show a
    /// Background status tagged with that field's event when the Result tests false, and return the
    /// Result unchanged so the editor sees the outcome.
    /// </summary>
    private Result SetTankIdResult(Id<CFuelTank> Id)
    {
      var result = m_FuelDecomeDocument.SetTankId(Id);
      // A Result is tested as a boolean here; false means the document rejected the value.
      if (!result)
        m_GasKitStatusService.ShowStatus(
          new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.FuelDecomeDocument_SetTankId, result));
      return result;
    }

    private Result SetLockTank(bool? LockTank)
    {
      var result = m_FuelDecomeDocument.SetLockTank(LockTank);
      if (!result)
        m_GasKitStatusService.ShowStatus(
          new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.FuelDecomeDocument_SetLockTank, result));
      return result;
    }

    private Result SetFuelIdResult(Id<CFuelKind> Id)
    {
      var result = m_FuelDecomeDocument.SetFuelId(Id);
      if (!result)
        m_GasKitStatusService.ShowStatus(
          new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.FuelDecomeDocument_SetFuelId, result));
      return result;
    }

    /// <summary>
    /// The chooser hands over a nullable enum value, so a cleared selection reaches the document as
    /// null.
    /// </summary>
    private Result SetPlankaValue(FuelDecomePlanka? FuelDecomePlanka)
    {
      var result = m_FuelDecomeDocument.SetPlankaValue(FuelDecomePlanka);
      if (!result)
        m_GasKitStatusService.ShowStatus(
          new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.FuelDecomeDocument_SetPlankaValue, result));
      return result;
    }

    private Result SetDateTimeBeforeDecome(DateTime? DateTimeBeforeDecome)
    {
      var result = m_FuelDecomeDocument.SetDecomeValueBeforeDateTime(DateTimeBeforeDecome);
      if (!result)
        m_GasKitStatusService.ShowStatus(
          new MessageData<GkEvents>(SeverityLevels.Background,
                                    GkEvents.FuelDecomeDocument_SetDecomeValueBeforeDateTime,
                                    result));
      return result;
    }

    /// <summary>
    /// Measurable setters receive MeasureData wrappers from their editors and pass them on without
    /// converting them.
    /// </summary>
    private Result SetLevelBeforeDecome(MeasureData<ILevel> Level)
    {
      var result = m_FuelDecomeDocument.SetDecomeValueBeforeLevel(Level);
      if (!result)
        m_GasKitStatusService.ShowStatus(new MessageData<GkEvents>(SeverityLevels.Background,
                                                                   GkEvents.FuelDecomeDocument_SetDecomeValueBeforeLevel,
                                                                   result));
      return result;
    }

    private Result SetVolumeBeforeDecome(MeasureData<IVolume> Volume)
    {
      var result = m_FuelDecomeDocument.SetDecomeValueBeforeVolume(Volume);
      if (!result)
        m_GasKitStatusService.ShowStatus(new MessageData<GkEvents>(SeverityLevels.Background,
                                                                   GkEvents.FuelDecomeDocument_SetDecomeValueBeforeVolume,
                                                                   result));
      return result;
    }

    private Result SetDensityBeforeDecome(MeasureData<IDensityUnit> Density)
    {
      var result = m_FuelDecomeDocument.SetDecomeValueBeforeDensity(Density);
      if (!result)
        m_GasKitStatusService.ShowStatus(new MessageData<GkEvents>(SeverityLevels.Background,
                                                                   GkEvents.FuelDecomeDocument_SetDecomeValueBeforeDensity,
                                                                   result));
      return result;
    }

    private Result SetTemperatureBeforeDecome(MeasureData<ITemperature> Temperature)
    {
      var result = m_FuelDecomeDocument.SetDecomeValueBeforeTemperature(Temperature);
      if (!result)
        m_GasKitStatusService.ShowStatus(new MessageData<GkEvents>(SeverityLevels.Background,
                                                                   GkEvents.FuelDecomeDocument_SetDecomeValueBeforeTemperature,
                                                                   result));
      return result;
    }

    private Result SetDateTimeAfterDecome(DateTime? DateTimeAfterDecome)
    {
      var result = m_FuelDecomeDocument.SetDecomeValueAfterDateTime(DateTimeAfterDecome);
      if (!result)
        m_GasKitStatusService.ShowStatus(
          new MessageData<GkEvents>(SeverityLevels.Background,
                                    GkEvents.FuelDecomeDocument_SetDecomeValueAfterDateTime,
                                    result));
      return result;
    }

    private Result SetLevelAfterDecome(MeasureData<ILevel> Level)
    {
      var result = m_FuelDecomeDocument.SetDecomeValueAfterLevel(Level);
      if (!result)
        m_GasKitStatusService.ShowStatus(new MessageData<GkEvents>(SeverityLevels.Background,
                                                                   GkEvents.FuelDecomeDocument_SetDecomeValueAfterLevel,
                                                                   result));
      return result;
    }

    private Result SetVolumeAfterDecome(MeasureData<IVolume> Volume)
    {
      var result = m_FuelDecomeDocument.SetDecomeValueAfterVolume(Volume);
      if (!result)
        m_GasKitStatusService.ShowStatus(new MessageData<GkEvents>(SeverityLevels.Background,
                                                                   GkEvents.FuelDecomeDocument_SetDecomeValueAfterVolume,
                                                                   result));
      return result;
    }

    private Result SetDensityAfterDecome(MeasureData<IDensityUnit> Density)
    {
      var result = m_FuelDecomeDocument.SetDecomeValueAfterDensity(Density);
      if (!result)
        m_GasKitStatusService.ShowStatus(new MessageData<GkEvents>(SeverityLevels.Background,
                                                                   GkEvents.FuelDecomeDocument_SetDecomeValueAfterDensity,
                                                                   result));
      return result;
    }

    private Result SetTemperatureAfterDecome(MeasureData<ITemperature> Temperature)
    {
      var result = m_FuelDecomeDocument.SetDecomeValueAfterTemperature(Temperature);
      if (!result)
        m_GasKitStatusService.ShowStatus(new MessageData<GkEvents>(SeverityLevels.Background,
                                                                   GkEvents.FuelDecomeDocument_SetDecomeValueAfterTemperature,
                                                                   result));
      return result;
    }

    /// <summary>
    /// Sets the decome's own volume in the actual-data row, as opposed to the before or after
    /// volumes.
    /// </summary>
    private Result SetVolumeDecome(MeasureData<IVolume> Volume)
    {
      var result = m_FuelDecomeDocument.SetDecomeValueVolumeDecome(Volume);
      if (!result)
        m_GasKitStatusService.ShowStatus(new MessageData<GkEvents>(SeverityLevels.Background,
                                                                   GkEvents.FuelDecomeDocument_SetDecomeValueVolumeDecome,
                                                                   result));
      return result;
    }

    private Result SetFuelDecomeDensity(MeasureData<IDensityUnit> Density)
    {
      var result = m_FuelDecomeDocument.SetFuelDecomeDensity(Density);
      if (!result)
        m_GasKitStatusService.ShowStatus(new MessageData<GkEvents>(SeverityLevels.Background,
                                                                   GkEvents.FuelDecomeDocument_SetFuelDecomeDensity,
                                                                   result));
      return result;
    }

    private Result SetFuelDecomeTemperature(MeasureData<ITemperature> Temperature)
    {
      var result = m_FuelDecomeDocument.SetFuelDecomeTemperature(Temperature);
      if (!result)
        m_GasKitStatusService.ShowStatus(new MessageData<GkEvents>(SeverityLevels.Background,
                                                                   GkEvents.FuelDecomeDocument_SetFuelDecomeTemperature,
                                                                   result));
      return result;
    }

    private Result SetInvoiceNumber(string InvoiceNumber)
    {
      var result = m_FuelDecomeDocument.SetDecomeValueInvoiceNumber(InvoiceNumber);
      if (!result)
        m_GasKitStatusService.ShowStatus(
          new MessageData<GkEvents>(SeverityLevels.Background,
                                    GkEvents.FuelDecomeDocument_SetDecomeValueInvoiceNumber,
                                    result));
      return result;
    }

    private Result SetInvoiceDateTime(DateTime? InvoiceDateTime)
    {
      var result = m_FuelDecomeDocument.SetDecomeValueInvoiceDateTime(InvoiceDateTime);
      if (!result)
        m_GasKitStatusService.ShowStatus(
          new MessageData<GkEvents>(SeverityLevels.Background,
                                    GkEvents.FuelDecomeDocument_SetDecomeValueInvoiceDateTime,
                                    result));
      return result;
    }

    private Result SetInvoiceMassa(MeasureData<IMass> Mass)
    {
      var result = m_FuelDecomeDocument.SetDecomeValueInvoiceMassa(Mass);
      if (!result)
        m_GasKitStatusService.ShowStatus(new MessageData<GkEvents>(SeverityLevels.Background,
                                                                   GkEvents.FuelDecomeDocument_SetDecomeValueInvoiceMassa,
                                                                   result));
      return result;
    }

    private Result SetInvoiceVolume(MeasureData<IVolume> Volume)
    {
      var result = m_FuelDecomeDocument.SetDecomeValueInvoiceVolume(Volume);
      if (!result)
        m_GasKitStatusService.ShowStatus(new MessageData<GkEvents>(SeverityLevels.Background,
                                                                   GkEvents.FuelDecomeDocument_SetDecomeValueInvoiceVolume,
                                                                   result));
      return result;
    }

    private Result SetInvoiceDensity(MeasureData<IDensityUnit> Density)
    {
      var result = m_FuelDecomeDocument.SetDecomeValueInvoiceDensity(Density);
      if (!result)
        m_GasKitStatusService.ShowStatus(new MessageData<GkEvents>(SeverityLevels.Background,
                                                                   GkEvents.FuelDecomeDocument_SetDecomeValueInvoiceDensity,
                                                                   result));
      return result;
    }

    private Result SetInvoiceTemperature(MeasureData<ITemperature> Temperature)
    {
      var result = m_FuelDecomeDocument.SetDecomeValueInvoiceTemperature(Temperature);
      if (!result)
        m_GasKitStatusService.ShowStatus(
          new MessageData<GkEvents>(SeverityLevels.Background,
                                    GkEvents.FuelDecomeDocument_SetDecomeValueInvoiceTemperature,
                                    result));
      return result;
    }

    /// <summary>
    /// Bound directly as a method group by the TankerDriver editor; TankerNumber below is bound the
    /// same way.
    /// </summary>
    private Result SetTankerDriver(string TankerDriver)
    {
      var result = m_FuelDecomeDocument.SetDecomeValueTankerDriver(TankerDriver);
      if (!result)
        m_GasKitStatusService.ShowStatus(
          new MessageData<GkEvents>(SeverityLevels.Background,
                                    GkEvents.FuelDecomeDocument_SetDecomeValueTankerDriver,
                                    result));
      return result;
    }

    private Result SetTankerNumber(string TankerNumber)
    {
      var result = m_FuelDecomeDocument.SetDecomeValueTankerNumber(TankerNumber);
      if (!result)
        m_GasKitStatusService.ShowStatus(
          new MessageData<GkEvents>(SeverityLevels.Background,
                                    GkEvents.FuelDecomeDocument_SetDecomeValueTankerNumber,
                                    result));
      return result;
    }

    #endregion

    #region Client Actions

    /// <summary>
    /// Delegates the calculation to the document; the null guard returns
    /// FuelDecome_DocumentIsNotStarted and logs a warning instead of throwing.
    /// </summary>
    private Result OnFindParamsExecute(FuelDecomeDocumentData Data)
    {
      if (Data.Document == null)
      {
        m_Log.Warning("OnFindParamsExecute(): Data.Document == null");
        return ResCode.FuelDecome_DocumentIsNotStarted;
      }
      return Data.Document.FindFuelDecomeParamsByLevelMeters();
    }

    /// <summary>
    /// Checks ownership only; tank validity affects this command only through its dependency on
    /// CanEdit.
    /// </summary>
    private Result OnFindParamsCanExecute(FuelDecomeDocumentData Data)
    {
      if (!m_FuelDecomeDocument.IsDocumentMine.GetVal())
      {
        return ResCode.FuelDecome_IsNotDocumentMine;
      }
      return ResCode.Ok;
    }

    /// <summary>
    /// Ownership is checked first, so a foreign document reports FuelDecome_IsNotDocumentMine even
    /// when it also cannot stop editing.
    /// </summary>
    private Result OnApplyChangesCanExecute(FuelDecomeDocumentData Data)
    {
      if (!m_FuelDecomeDocument.IsDocumentMine.GetVal())
      {
        return ResCode.FuelDecome_IsNotDocumentMine;
      }
      if (!m_FuelDecomeDocument.CanStopEditing.GetVal())
      {
        return ResCode.FuelDecome_CanNotStopEditing;
      }
      return ResCode.Ok;
    }

    /// <summary>
    /// Ownership is checked before the editing state, in the same order as the apply rule.
    /// </summary>
    private Result OnCancelChangesCanExecute(FuelDecomeDocumentData Data)
    {
      if (!m_FuelDecomeDocument.IsDocumentMine.GetVal())
      {
        return ResCode.FuelDecome_IsNotDocumentMine;
      }
      if (!m_FuelDecomeDocument.IsEditingBegun.GetVal())
      {
        return ResCode.FuelDecome_IsNotEditingBegun;
      }

      return ResCode.Ok;
    }

    /// <summary>
    /// Does not check ownership. Example: editing begun with CanStopEditing false gives
    /// FuelDecome_CanNotStopEditing; editing not begun or its value null gives
    /// FuelDecome_IsNotEditingBegun.
    /// </summary>
    private Result OnSaveChangesCanExecute(FuelDecomeDocumentData Data)
    {
      if (m_FuelDecomeDocument.IsEditingBegun == null)
        return ResCode.Fail;
      if (m_FuelDecomeDocument.IsEditingBegun.Value == true)
      {
        if (m_FuelDecomeDocument.CanStopEditing.Value == true)
        {
          return ResCode.Ok;
        }
        return ResCode.FuelDecome_CanNotStopEditing;
      }
      return ResCode.FuelDecome_IsNotEditingBegun;
    }

    /// <summary>
    /// Shared by ApplyChanges and SaveChanges, which therefore both leave the screen on success.
    /// The Result is logged and returned whether or not it succeeded.
    /// </summary>
    private Result OnApplyChangesExecute(FuelDecomeDocumentData Data)
    {
      if (Data.Document == null)
      {
        m_Log.Warning("OnApplyChangesExecute(): Data.Document == null");
        return ResCode.FuelDecome_DocumentIsNotStarted;
      }
      m_Log.Trace("Apply document");
      var result = Data.Document.ApplyDocument();

      // Navigation is posted to the dispatcher, so it runs after the command has returned its
      // result instead of during execution.
      if (result)
      {
        m_Log.Trace("Document is ready - OpenFuelDecomeList()");
        m_DispatcherService.BeginInvoke(
          () => OpenFuelDecomeList(GkEvents.FuelDecomeDocument_ApplyDocument));
      }
      m_Log.Info("ApplyDocument Result: {0}", result);
      return result;
    }

    /// <summary>
    /// Goes back through GasKitNavigation. On failure it logs a warning and reports a Background
    /// status under the event of the command that triggered it.
    /// </summary>
    private Result OpenFuelDecomeList(GkEvents GkEvent)
    {
      var res = m_GasKitNavigation.Back();
      if (!res)
      {
        m_Log.Warning("Can't open FuelDecomesScreen");
        m_GasKitStatusService
          .ShowStatus(new MessageData<GkEvents>(SeverityLevels.Background, GkEvent, res));
      }
      return res;
    }

    /// <summary>
    /// Mirrors the apply flow: discard, then go back on success. Its warning message names
    /// OnCancelSessionExecute as written.
    /// </summary>
    private Result OnCancelChangesExecute(FuelDecomeDocumentData Data)
    {
      if (Data.Document == null)
      {
        m_Log.Warning("OnCancelSessionExecute(): Data.Document == null");
        return ResCode.FuelDecome_DocumentIsNotStarted;
      }
      m_Log.Trace("Discard document");
      var result = Data.Document.DiscardDocument();

      if (result)
      {
        m_Log.Trace("Document changes canceled - OpenFuelDecomeList()");
        m_DispatcherService.BeginInvoke(() => OpenFuelDecomeList(GkEvents.FuelDecomeDocument_DiscardDocument));
      }
      m_Log.Info("CancelChanges Result: {0}", result);
      return result;
    }

    /// <summary>
    /// Only flips the bound drop-down flag; the view opens the picker in response.
    /// </summary>
    private Result OnOpenDatePickerExecute()
    {
      m_IsDropDownOpen.Value = true;
      return ResCode.Ok;
    }

    private Result OnCloseDatePickerExecute()
    {
      m_IsDropDownOpen.Value = false;
      return ResCode.Ok;
    }

    /// <summary>
    /// Sets the flag without checking the current tank, so the chooser can be reopened even when a
    /// valid tank is set.
    /// </summary>
    private Result OnOpenTankComboBoxExecute()
    {
      m_IsSelectingFuelTank.Value = true;
      return ResCode.Ok;
    }

    #endregion

    /// <summary>
    /// Gives the base class the permission kind tied to this document type.
    /// </summary>
    protected override TAccessPermissions GetDocumentReholdPermissionKind()
    {
      return TAccessPermissions.FuelDecome_IncomingFuel;
    }

    /// <summary>
    /// Command parameter that carries a reference to the document. The apply, cancel and find
    /// handlers read it through Data.Document and guard against it being null.
    /// </summary>
    private struct FuelDecomeDocumentData
    {
      #region Properties

      public IFuelDecomeDocument Document { get; private set; }

      #endregion

      #region Constructors

      /// <summary>
      /// Chaining to this() gives the struct its defaults before the auto-property is assigned,
      /// which C# requires in struct constructors before version 11.
      /// </summary>
      public FuelDecomeDocumentData(IFuelDecomeDocument Document)
        : this()
      {
        this.Document = Document;
      }

      #endregion
    }
  }
}
