/*
 * Drives the editor screen for a remaining-fuel document. It shows one tank at a time from the
 * document's tank list, edits the document comment and fills a grid of remaining values for the
 * chosen tank. It also offers commands to apply or discard the document and to adjust tank data by
 * journal or by level meters. The constructor checks its dependencies and then builds the comment
 * editor, the commands, the tank list and the grid controller, in an order the Selected setter
 * relies on. Setting Selected updates the tank flags, the displayed tank number and fuel name, the
 * grid controller and the correction commands together.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using CoreCli.Log;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Builders;
using CoreCs.Collections.impl;
using CoreCs.Dynamics;
using CoreCs.Events;
using CoreCs.Services;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using VelveTo.AccessManager;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.RemainingFuelDocument;
using ObraLix.Models.TheChief;
using ObraLix.Screens.Navigation;
using ObraLix.Screens.Pos;
using ObraLix.Services.GkStatus;
using ObraLix.Services.Message;
using ObraLix.Services.SoundEffectService;
using ObraLix.ViewModels.Commands;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Helpers;
using ObraLix.ViewModels.Helpers.impl;
using ObraLix.ViewModels.Pos.Common;
using LibCommonCs.Values.ValueEditor.factories;
using LibCsControls;
using LibCsMvvm.Commands;
using LibCsMvvm.Commands.impl;
using System.Collections.Generic;

namespace ObraLix.ViewModels.Pos.RemainingFuel
{
    /// <summary>
    /// The object type argument is passed on to the base editor, and the grid property below uses
    /// the same element type.
    /// </summary>
    public class RemainingFuelEditorViewModel : DocumentEditorViewModel<Object>
    {
        private readonly ObraLix.Screens.Pos.IRemainingFuelEditorScreen m_Screen;
        private readonly ObraLix.ViewModels.Helpers.IBackgroundMeasurableEditorWithStatusFactory m_MeasurableEditorWithStatusFactory;
        private readonly ObraLix.Models.Pos.RemainingFuelDocument.IRemainingFuelDocument m_RemainingFuelDocument;
        private readonly ObraLix.ViewModels.Helpers.impl.IGkValueEditorFactory m_ValueEditorWithStatusFactory;
        /// <summary>
        /// Holds the number of the tank shown in the header. It is copied from the selected tank
        /// and is exposed read-only as CurrentTankNum.
        /// </summary>
        private readonly CoreCs.Values.common.Value.DispatcherEditableValue<CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CFuelTank>> m_CurrentTankNum = new DispatcherEditableValue<Num<CoreCs.BaseTypes.CFuelTank>>();
        /// <summary>
        /// Holds the fuel name of the selected tank. It is set together with m_CurrentTankNum and
        /// is left unchanged when the selection becomes null.
        /// </summary>
        private readonly CoreCs.Values.common.Value.DispatcherEditableValue<string> m_CurrentTankFuelName = new DispatcherEditableValue<String>();
        /// <summary>
        /// Toggled by the OpenCorrection command. Views read it through IsCorrectionOpened.
        /// </summary>
        private readonly CoreCs.Values.common.Value.EditableValue<bool> m_IsCorrectionOpened = new EditableValue<Boolean>();

        /// <summary>
        /// Not readonly because it is created in InitRemainings, after the first Selected
        /// assignment. Until then it is null, and UpdateRemainingController skips it.
        /// </summary>
        private RemainingFuelGridEditorController m_RemainingFuelGridEditorController;
        private readonly CoreCli.Log.ILog m_Log;
        private readonly CoreCs.Services.IDispatcherService m_DispatcherService;
        private readonly ObraLix.Screens.Navigation.IGasKitNavigation m_GasKitNavigation;
        private readonly ObraLix.Services.GkStatus.IGasKitStatusService m_GasKitStatusService;
        private readonly ObraLix.Models.Pos.Fuel.IFuelKindsManager m_FuelKindsManager;
        private readonly ObraLix.Models.Pos.Fuel.IFuelTanksManager m_FuelTanksManager;

        /// <summary>
        /// Built at the end of InitCommands from the four adjust commands. The Selected setter uses
        /// it without a null check, so InitCommands must run before anything assigns Selected.
        /// </summary>
        private RemainingFuelCorrectionCommands m_RemainingFuelCorrectionCommands;

        public LibCsMvvm.Commands.ICommand StartEditing { get; private set; }

        public LibCsMvvm.Commands.ICommand CancelEditing { get; private set; }

        public LibCsMvvm.Commands.ICommand PrevTank { get; private set; }

        public LibCsMvvm.Commands.ICommand NextTank { get; private set; }


        public LibCsMvvm.Commands.ICommand OpenCorrection { get; private set; }

        public LibCsMvvm.Commands.ICommand AdjustByJournal { get; private set; }
        public LibCsMvvm.Commands.ICommand AdjustFuelTankByJournal { get; private set; }
        public LibCsMvvm.Commands.ICommand AdjustByLevelMeters { get; private set; }
        public LibCsMvvm.Commands.ICommand AdjustFuelTankByLevelMeters { get; private set; }

        public RemainingFuelLocalizedConstant TankShortCut
        {
            get
            {
                return RemainingFuelLocalizedConstant.Tank_ShortCut;
            }
        }

        public CoreCs.Values.common.Value.IValue<CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CFuelTank>> CurrentTankNum
        {
            get { return m_CurrentTankNum; }
        }

        public CoreCs.Values.common.Value.IValue<String> CurrentTankFuelName
        {
            get { return m_CurrentTankFuelName; }
        }

        public LibCsControls.IGkDataGrid<Object> RemainingFuelGrid { get; set; }

        /// <summary>
        /// Maps each IFuelTankData in the document's FuelTanks to a TankDataInfo. The mapper is
        /// registered for disposal in InitTanks.
        /// </summary>
        public CoreCs.Collections.impl.ObservableCollectionMapper<ITankDataInfo, ObraLix.Models.Pos.RemainingFuelDocument.IFuelTankData> Tanks { get; private set; }

        public ObservableCollection<ObservableDynamicObject> Remainings { get; private set; }

        public RemainingFuelCorrectionCommands RemainingFuelCorrectionCommands { get { return m_RemainingFuelCorrectionCommands; } }

        public CoreCs.Values.common.Value.IValue<bool> IsCorrectionOpened { get { return m_IsCorrectionOpened; } }

        /// <summary>
        /// Registers Selected as a Catel property, so GetValue and SetValue store it and raise
        /// change notifications for bindings.
        /// </summary>
        public static readonly Catel.Data.PropertyData SelectedProperty = Catel.Data.ModelBase.RegisterProperty<RemainingFuelEditorViewModel, ITankDataInfo>(_ => _.Selected);
        public ITankDataInfo Selected
        {
            get { return GetValue<ITankDataInfo>(SelectedProperty); }
            // The order matters. The previous tank's flag is cleared before the new value is
            // stored, and the new tank is flagged afterwards. For example, moving from tank A to
            // tank B leaves A.IsSelected false and B.IsSelected true, and the header, grid and
            // correction commands then all follow B.
            set
            {
                UpdateIsSelected(false);

                SetValue(SelectedProperty, value);

                UpdateIsSelected(true);

                UpdateCurrentTankDataInfo();

                UpdateRemainingController();

                UpdateRemainingFuelCorrectionData();
            }
        }

        /// <summary>
        /// Works on whatever Selected holds at the moment it is called, so the setter uses it once
        /// for the old value and once for the new one. A null selection is skipped.
        /// </summary>
        private void UpdateIsSelected(bool IsSelected)
        {
            if (Selected != null)
            {
                Selected.IsSelected = IsSelected;
            }
        }

        /// <summary>
        /// Async editor for the document comment, built in Init. Each edit calls SetComment on the
        /// document and reports the outcome as a blocking status.
        /// </summary>
        public CoreCs.Values.common.ValueEditor.IValueEditor<string> Comment { get; private set; }

        public RemainingFuelEditorViewModel(
            ObraLix.Screens.Pos.IRemainingFuelEditorScreen RemainingFuelEditorScreen,
            ObraLix.Models.TheChief.IUserRightsManager UserRightsManager,
            ObraLix.ViewModels.Helpers.IBackgroundMeasurableEditorWithStatusFactory MeasurableEditorWithStatusFactory,
            ObraLix.ViewModels.Commands.factories.IGkCommandFactory GkCommandFactory,
            ObraLix.ViewModels.Helpers.impl.IGkValueEditorFactory ValueEditorWithStatusFactory,
            ObraLix.ViewModels.Helpers.IExecutorWithStatusFactory ExecutorWithStatusFactory,
            CoreCs.Services.IDispatcherService DispatcherService,
            ObraLix.Screens.Navigation.IGasKitNavigation GasKitNavigation,
            ObraLix.Services.GkStatus.IGasKitStatusService GasKitStatusService,
            ObraLix.Models.Pos.Fuel.IFuelTanksManager FuelTanksManager,
            ObraLix.Models.Pos.Fuel.IFuelKindsManager FuelKindsManager,
            ObraLix.Services.Message.IMessageService MessageService,
            ObraLix.Services.SoundEffectService.ISoundEffectService SoundEffectService,
            CoreCli.Log.ILog Log)
            : base(
                RemainingFuelEditorScreen.RemainingFuelDocument,
                UserRightsManager,
                ExecutorWithStatusFactory,
                MessageService,
                SoundEffectService,
                Log)
        {
            // Log is checked and wrapped first, because every later step runs inside its trace
            // region.
            Catel.Argument.IsNotNull("Log", Log);
            m_Log = CreateLog(Log);
            using (m_Log.TraceRegion("ctor"))
            {
                Catel.Argument.IsNotNull("RemainingFuelEditorScreen", RemainingFuelEditorScreen);
                Catel.Argument.IsNotNull("MeasurableEditorWithStatusFactory", MeasurableEditorWithStatusFactory);
                Catel.Argument.IsNotNull("RemainingFuelEditorScreen.RemainingFuelDocument", RemainingFuelEditorScreen.RemainingFuelDocument);
                Catel.Argument.IsNotNull("GkCommandFactory", GkCommandFactory);
                Catel.Argument.IsNotNull("ValueEditorWithStatusFactory", ValueEditorWithStatusFactory);
                Catel.Argument.IsNotNull("DispatcherService", DispatcherService);
                Catel.Argument.IsNotNull("GasKitNavigation", GasKitNavigation);
                Catel.Argument.IsNotNull("GasKitStatusService", GasKitStatusService);
                Catel.Argument.IsNotNull("FuelKindsManager", FuelKindsManager);
                Catel.Argument.IsNotNull("FuelTanksManager", FuelTanksManager);

                m_Screen = RemainingFuelEditorScreen;
                m_MeasurableEditorWithStatusFactory = MeasurableEditorWithStatusFactory;
                // The document is read from the screen rather than taken as a separate argument.
                // The base constructor receives the same instance.
                m_RemainingFuelDocument = m_Screen.RemainingFuelDocument;
                m_ValueEditorWithStatusFactory = ValueEditorWithStatusFactory;
                m_DispatcherService = DispatcherService;
                m_GasKitNavigation = GasKitNavigation;
                m_GasKitStatusService = GasKitStatusService;
                m_FuelKindsManager = FuelKindsManager;
                m_FuelTanksManager = FuelTanksManager;
                // Init, InitCommands, InitTanks, InitRemainings must stay in this order. InitTanks
                // assigns Selected, which needs the correction commands built in InitCommands.
                // InitRemainings then passes that initial Selected to the new grid controller.
                Init();
                InitCommands(GkCommandFactory);
                InitTanks();
                InitRemainings();
            }
        }

        private void Init()
        {
            // The string key names the edit operation for the factory. WithStatus turns the result
            // of SetComment into a blocking message for the RemainingFuelDocument_SetComment
            // event, and Async runs the edit in the background.
            Comment = m_ValueEditorWithStatusFactory.Create<string>(m_RemainingFuelDocument.Comment, Param => m_RemainingFuelDocument.SetComment(Param), "RemainingFuelDocument_SetComment")
                .WithStatus(
                    Result => new MessageData<GkEvents>(
                        SeverityLevels.Blocking,
                        GkEvents.RemainingFuelDocument_SetComment,
                        Result))
                .Async()
                .Build();
        }

        private void InitCommands(ObraLix.ViewModels.Commands.factories.IGkCommandFactory GkCommandFactory)
        {
            // Tank navigation and start/cancel editing are plain synchronous commands, with no
            // can-execute check or confirmation.
            RegisterCommand(StartEditing = GkCommandFactory.CreateCommand(OnStartEditingExecute, "StartEditing").Build());
            RegisterCommand(CancelEditing = GkCommandFactory.CreateCommand(OnStopEditingExecute, "CancelEditing").Build());

            RegisterCommand(PrevTank = GkCommandFactory.CreateCommand(OnPrevTankExecute, "PrevTank").Build());
            RegisterCommand(NextTank = GkCommandFactory.CreateCommand(OnNextTankExecute, "NextTank").Build());

            // Each async command first takes a RemainingFuelDocumentData built around the current
            // document. It then checks that snapshot with the can-execute method and reports a
            // refused run through OnForbiddenCommandExecuteWithParam with the command's own event.
            // The document values listed in Depends are the can-execute dependencies. A
            // confirmation message is asked for before the execute method runs.
            RegisterCommand(ApplyChanges = GkCommandFactory.CreateAsyncCommand(
                () => new RemainingFuelDocumentData(m_RemainingFuelDocument),
                Data => OnApplyChangesExecute(Data),
                "ApplyChanges")
                .CanExecute(Data => OnApplyChangesCanExecute(Data), (Param, Result) => OnForbiddenCommandExecuteWithParam(Param, Result, GkEvents.RemainingFuelDocument_ApplyDocument), Depends()
                    .On(m_RemainingFuelDocument.CanStopEditing)
                    .On(m_RemainingFuelDocument.IsDocumentMine))
                .WithStatus(
                    Result => new MessageData<GkEvents>(
                        SeverityLevels.Blocking,
                        GkEvents.RemainingFuelDocument_ApplyDocument,
                        Result))
                .WithConfirmation(UIMessages.Document_ApplyDocument)
                .Build());

            // Discard depends on IsEditingBegun instead of CanStopEditing, so it can be offered
            // while editing is in progress even when applying is not allowed.
            RegisterCommand(CancelChanges = GkCommandFactory.CreateAsyncCommand(
                () => new RemainingFuelDocumentData(m_RemainingFuelDocument),
                Data => OnCancelChangesExecute(Data),
                "CancelChanges")
                .CanExecute(Data => OnCancelChangesCanExecute(Data), (Param, Result) => OnForbiddenCommandExecuteWithParam(Param, Result, GkEvents.RemainingFuelDocument_DiscardDocument), Depends()
                    .On(m_RemainingFuelDocument.IsEditingBegun)
                    .On(m_RemainingFuelDocument.IsDocumentMine))
                .WithStatus(
                    Result => new MessageData<GkEvents>(
                        SeverityLevels.Blocking,
                        GkEvents.RemainingFuelDocument_DiscardDocument,
                        Result))
                .WithConfirmation(UIMessages.Document_DiscardDocument)
                .Build());

            // Only flips the correction panel flag. It has no can-execute check and does not touch
            // the document.
            RegisterCommand(OpenCorrection = GkCommandFactory.CreateCommand(OnOpenCorrection, "OpenCorrection").Build());

            // Adjusts every tank in the document from the journal. It is allowed only when the
            // document reports IsCanAdjustByJournal and belongs to this user.
            RegisterCommand(AdjustByJournal = GkCommandFactory.CreateAsyncCommand(
                () => new RemainingFuelDocumentData(m_RemainingFuelDocument),
                Data => OnAdjustByJournal(Data),
                "AdjustByJournal")
                .CanExecute(Data => OnAdjustByJournalCanExecute(Data), (Param, Result) => OnForbiddenCommandExecuteWithParam(Param, Result, GkEvents.RemainingFuelDocument_SetFuelTankAdjustByJournal), Depends()
                    .On(m_RemainingFuelDocument.IsCanAdjustByJournal)
                    .On(m_RemainingFuelDocument.IsDocumentMine))
                .WithStatus(
                    Result => new MessageData<GkEvents>(
                        SeverityLevels.Blocking,
                        GkEvents.RemainingFuelDocument_SetFuelTankAdjustByJournal,
                        Result))
                .WithConfirmation(UIMessages.RemainingFuel_AdjustByJournal)
                .Build());

            RegisterCommand(AdjustFuelTankByJournal = GkCommandFactory.CreateAsyncCommand(
                () => new RemainingFuelDocumentData(m_RemainingFuelDocument),
                Data => OnAdjustFuelTankByJournalExecute(Data),
                "AdjustFuelTankByJournal")
                .CanExecute(Data => OnAdjustFuelTankByJournalCanExecute(Data), (Param, Result) => OnForbiddenCommandExecuteWithParam(Param, Result, GkEvents.RemainingFuelDocument_AdjustSelectedTankByJournal), Depends())
                .WithStatus(
                    Result => new MessageData<GkEvents>(
                        SeverityLevels.Blocking,
                        GkEvents.RemainingFuelDocument_AdjustSelectedTankByJournal,
                        Result))
                .WithConfirmation(UIMessages.RemainingFuel_AdjustSelectedTankByJournal)
                .Build());

            // Adjusts every tank in the document from level meter readings. It is gated on
            // IsCanUpdateByLevelMeters and IsDocumentMine.
            RegisterCommand(AdjustByLevelMeters = GkCommandFactory.CreateAsyncCommand(
                () => new RemainingFuelDocumentData(m_RemainingFuelDocument),
                Data => OnAdjustByLevelMetersExecute(Data),
                "AdjustByLevelMeters")
                .CanExecute(Data => OnAdjustByLevelMetersCanExecute(Data), (Param, Result) => OnForbiddenCommandExecuteWithParam(Param, Result, GkEvents.RemainingFuelDocument_SetByLevelMeters), Depends()
                    .On(m_RemainingFuelDocument.IsCanUpdateByLevelMeters)
                    .On(m_RemainingFuelDocument.IsDocumentMine))
                .WithStatus(
                    Result => new MessageData<GkEvents>(
                        SeverityLevels.Blocking,
                        GkEvents.RemainingFuelDocument_SetByLevelMeters,
                        Result))
                .WithConfirmation(UIMessages.RemainingFuel_AdjustByLevelMeters)
                .Build());

            RegisterCommand(AdjustFuelTankByLevelMeters = GkCommandFactory.CreateAsyncCommand(
                () => new RemainingFuelDocumentData(m_RemainingFuelDocument),
                Data => OnAdjustFuelTankByLevelMetersExecute(Data),
                "AdjustFuelTankByLevelMeters")
                .CanExecute(Data => OnAdjustFuelTankByLevelMetersCanExecute(Data), (Param, Result) => OnForbiddenCommandExecuteWithParam(Param, Result, GkEvents.RemainingFuelDocument_AdjustSelectedTankByLevelMeters), Depends())
                .WithStatus(
                    Result => new MessageData<GkEvents>(
                        SeverityLevels.Blocking,
                        GkEvents.RemainingFuelDocument_AdjustSelectedTankByLevelMeters,
                        Result))
                .WithConfirmation(UIMessages.RemainingFuel_AdjustSelectedTankByLevelMeters)
                .Build());

            // Groups the four adjust commands so the correction panel can bind to one object. The
            // constructor takes them in the order journal, tank by journal, level meters, tank by
            // level meters.
            m_RemainingFuelCorrectionCommands = new RemainingFuelCorrectionCommands(
                AdjustByJournal, AdjustFuelTankByJournal,
                AdjustByLevelMeters, AdjustFuelTankByLevelMeters);
        }

        /// <summary>
        /// Names the permission the base editor uses when re-holding the document for editing.
        /// </summary>
        protected override TAccessPermissions GetDocumentReholdPermissionKind()
        {
            return TAccessPermissions.RemainingFuel_RgvCalc_Edit;
        }

        private void InitTanks()
        {
            // The mapper is built on the document's FuelTanks collection, and each tank gets a
            // TankDataInfo that shares this view model's managers and log. It is registered for
            // disposal with the view model.
            RegisterDisposable(
                Tanks = new CoreCs.Collections.impl.ObservableCollectionMapper<
                    ITankDataInfo,
                    ObraLix.Models.Pos.RemainingFuelDocument.IFuelTankData>(
                    m_RemainingFuelDocument.FuelTanks,
                    FuelTank => new TankDataInfo(FuelTank, m_FuelTanksManager, m_FuelKindsManager, m_Log)));
            InitSelected();
        }

        private void InitSelected()
        {
            // Selects the first tank, or null when the document has no tanks. With null, the
            // correction commands are cleared and the header values keep their defaults.
            Selected = Tanks.FirstOrDefault();
        }

        private void InitRemainings()
        {
            Remainings = new ObservableCollection<ObservableDynamicObject>();
            // Created after the initial selection, so it starts on the same tank as the view.
            // Later changes reach it through UpdateRemainingController. It fills the Remainings
            // collection that the grid binds to.
            m_RemainingFuelGridEditorController = new RemainingFuelGridEditorController(
                Remainings,
                Selected,
                m_MeasurableEditorWithStatusFactory,
                m_FuelTanksManager,
                m_FuelKindsManager,
                m_Log);
            RegisterDisposable(m_RemainingFuelGridEditorController);
        }

        private Result OnNextTankExecute()
        {
            // Tanks.Next chooses the neighbour of the current tank. Assigning it through the
            // setter refreshes the header, grid and correction commands.
            Selected = Tanks.Next(Selected);
            return Result.Ok;
        }

        private Result OnPrevTankExecute()
        {
            Selected = Tanks.Prev(Selected);
            return Result.Ok;
        }

        /// <summary>
        /// Runs on the data snapshot taken when the command fired. A snapshot without a document is
        /// logged and reported as RemainingFuelDocument_None without applying anything.
        /// </summary>
        private Result OnApplyChangesExecute(RemainingFuelDocumentData Data)
        {
            if (Data.Document == null)
            {
                CoreCli.Log.Logs.Warning(m_Log,
                    "OnApplyChangesExecute(): Data.Document == null");
                return GkRemainingFuelResult.RemainingFuelDocument_None;
            }

            CoreCli.Log.Logs.Trace(m_Log, "Apply document");
            Result Result = Data.Document.ApplyDocument();
            // Result converts to bool here. Navigation is queued through the dispatcher only on
            // success, so the async command can finish first and the screen stays open on failure.
            if (Result)
            {
                CoreCli.Log.Logs.Trace(m_Log, "Document is ready - OpenRemainingFuelScreen()");
                m_DispatcherService.BeginInvoke(()
                    => OpenRemainingFuelScreen(GkEvents.RemainingFuelDocument_ApplyDocument));
            }
            CoreCli.Log.Logs.Info(m_Log, "ApplyDocument Result: {0}", Result);
            return Result;
        }

        /// <summary>
        /// Leaves the editor by navigating back. The event passed in only labels the status shown
        /// when navigation fails. That status is Background severity, unlike the blocking status
        /// the command itself reports.
        /// </summary>
        private Result OpenRemainingFuelScreen(GkEvents GkEvent)
        {
            Result result = m_GasKitNavigation.Back();

            if (!result)
            {
                CoreCli.Log.Logs.Warning(m_Log,
                    "Can't open RemainingFuelScreen");

                m_GasKitStatusService.ShowStatus(
                    new MessageData<GkEvents>(
                        SeverityLevels.Background,
                        GkEvent,
                        result));
            }
            return result;
        }

        /// <summary>
        /// Checks ownership before editing state, so a document owned by someone else reports
        /// DocumentNotMine even when editing could also not be stopped.
        /// </summary>
        private Result OnApplyChangesCanExecute(RemainingFuelDocumentData Data)
        {
            if (!m_RemainingFuelDocument.IsDocumentMine.GetVal())
            {
                return GkRemainingFuelResult.DocumentNotMine;
            }
            if (!m_RemainingFuelDocument.CanStopEditing.GetVal())
            {
                return GkRemainingFuelResult.CannotStopEditing;
            }
            return Result.Ok;
        }

        /// <summary>
        /// Same pattern as applying: check the snapshot, call DiscardDocument, then navigate back
        /// through the dispatcher only if the discard succeeded.
        /// </summary>
        private Result OnCancelChangesExecute(RemainingFuelDocumentData Data)
        {
            if (Data.Document == null)
            {
                CoreCli.Log.Logs.Warning(m_Log,
                    "OnApplyChangesExecute(): Data.Document == null");
                return GkRemainingFuelResult.RemainingFuelDocument_None;
            }
            
            CoreCli.Log.Logs.Trace(m_Log, "Discard document");
            Result Result = Data.Document.DiscardDocument();
            if (Result)
            {
                CoreCli.Log.Logs.Trace(m_Log, "Document changes canceled - OpenRemainingFuelScreen()");
                m_DispatcherService.BeginInvoke(()
                    => OpenRemainingFuelScreen(GkEvents.RemainingFuelDocument_DiscardDocument));
            }
            CoreCli.Log.Logs.Info(m_Log, "CancelChanges Result: {0}", Result);
            return Result;
        }

        /// <summary>
        /// Needs the document to be owned by this user and editing to have begun. Ownership is
        /// checked first.
        /// </summary>
        private Result OnCancelChangesCanExecute(RemainingFuelDocumentData Data)
        {
            if (!m_RemainingFuelDocument.IsDocumentMine.GetVal())
            {
                return GkRemainingFuelResult.DocumentNotMine;
            }
            if (!m_RemainingFuelDocument.IsEditingBegun.GetVal())
            {
                return GkRemainingFuelResult.CannotStopEditing;
            }
            return Result.Ok;
        }

        /// <summary>
        /// Returns the document's own result for the journal adjustment directly, with no
        /// navigation afterwards. The user stays in the editor to review the updated values.
        /// </summary>
        private Result OnAdjustByJournal(RemainingFuelDocumentData Data)
        {
            if (Data.Document == null)
            {
                CoreCli.Log.Logs.Warning(m_Log,
                    "OnApplyChangesExecute(): Data.Document == null");
                return GkRemainingFuelResult.RemainingFuelDocument_None;
            }
            return Data.Document.SetDocumentFuelTankDataAdjustByJournal();
        }

        /// <summary>
        /// Checks ownership first, then whether the document allows a journal adjustment. Either
        /// failure returns a result that is not Ok.
        /// </summary>
        private Result OnAdjustByJournalCanExecute(RemainingFuelDocumentData Data)
        {
            if (!m_RemainingFuelDocument.IsDocumentMine.GetVal())
            {
                return GkRemainingFuelResult.DocumentNotMine;
            }
            if (!m_RemainingFuelDocument.IsCanAdjustByJournal.GetVal())
            {
                return GkRemainingFuelResult.CannotStopEditing;
            }
            return Result.Ok;
        }

        private Result OnAdjustFuelTankByJournalExecute(RemainingFuelDocumentData Data)
        {
            if (Data.Document == null)
            {
                CoreCli.Log.Logs.Warning(m_Log,
                    "OnApplyChangesExecute(): Data.Document == null");
                return GkRemainingFuelResult.RemainingFuelDocument_None;
            }
            return GkRemainingFuelResult.RemainingFuelDocument_Unknown;
        }
        
        private Result OnAdjustFuelTankByJournalCanExecute(RemainingFuelDocumentData Data)
        {
            return GkRemainingFuelResult.RemainingFuelDocument_Unknown;
        }

        /// <summary>
        /// Like the journal adjustment, it returns the document's result unchanged and keeps the
        /// editor open.
        /// </summary>
        private Result OnAdjustByLevelMetersExecute(RemainingFuelDocumentData Data)
        {
            if (Data.Document == null)
            {
                CoreCli.Log.Logs.Warning(m_Log, 
                    "OnApplyChangesExecute(): Data.Document == null");
                return GkRemainingFuelResult.RemainingFuelDocument_None;
            }
            return Data.Document.SetDocumentFuelTankDataUpdateByLevelMeters();
        }

        /// <summary>
        /// Checks ownership first, then whether the document allows an update from level meters.
        /// </summary>
        private Result OnAdjustByLevelMetersCanExecute(RemainingFuelDocumentData Data)
        {
            if (!m_RemainingFuelDocument.IsDocumentMine.GetVal())
            {
                return GkRemainingFuelResult.DocumentNotMine;
            }
            if (!m_RemainingFuelDocument.IsCanUpdateByLevelMeters.GetVal())
            {
                return GkRemainingFuelResult.CannotStopEditing;
            }
            return Result.Ok;
        }

        private Result OnAdjustFuelTankByLevelMetersExecute(RemainingFuelDocumentData Data)
        {
            if (Data.Document == null)
            {
                CoreCli.Log.Logs.Warning(m_Log,
                    "OnApplyChangesExecute(): Data.Document == null");
                return GkRemainingFuelResult.RemainingFuelDocument_None;
            }
            return GkRemainingFuelResult.RemainingFuelDocument_Unknown;
        }

        private Result OnAdjustFuelTankByLevelMetersCanExecute(
            RemainingFuelDocumentData Data)
        {
            return GkRemainingFuelResult.RemainingFuelDocument_Unknown;
        }

        /// <summary>
        /// Each run inverts the flag, so the same command both opens and closes the correction
        /// panel.
        /// </summary>
        private Result OnOpenCorrection()
        {
            m_IsCorrectionOpened.Value = !m_IsCorrectionOpened.Value;
            return Result.Ok;
        }

        /// <summary>
        /// A null control is ignored, so any grid set earlier stays in place and OnClosing can
        /// still commit its edits.
        /// </summary>
        protected override void SetEditorGrid(LibCsControls.IGkDataGrid<Object> RemainingFuelGridControl)
        {
            if (RemainingFuelGridControl == null)
            {
                return;
            }

            RemainingFuelGrid = RemainingFuelGridControl;
        }

        /// <summary>
        /// Returns early during construction, when InitTanks sets Selected before InitRemainings
        /// has created the controller.
        /// </summary>
        private void UpdateRemainingController()
        {
            if (m_RemainingFuelGridEditorController == null)
            {
                return;
            }

            m_RemainingFuelGridEditorController.UpdateTankDataInfo(Selected);
        }

        /// <summary>
        /// On a null selection the header keeps the last tank's number and fuel name. The values
        /// are copied once per selection change, not bound to the tank.
        /// </summary>
        private void UpdateCurrentTankDataInfo()
        {
            if (Selected == null)
            {
                return;
            }
            m_CurrentTankFuelName.Value = Selected.FuelName.Value;
            m_CurrentTankNum.Value = Selected.Num.Value;
        }

        /// <summary>
        /// Always updates or clears the correction commands, so they never keep pointing at a tank
        /// that is no longer selected.
        /// </summary>
        private void UpdateRemainingFuelCorrectionData()
        {
            if (Selected == null)
            {
                m_RemainingFuelCorrectionCommands.ClearTank();
                return;
            }

            m_RemainingFuelCorrectionCommands.UpdateTank(Selected.Num, Selected.FuelName);
        }

        /// <summary>
        /// Commits any cell edit still open in the grid before the base closing logic runs, so the
        /// last typed value reaches its editor.
        /// </summary>
        protected override void OnClosing()
        {
            if(RemainingFuelGrid != null)
            {
                RemainingFuelGrid.CommitEditing();
            }
            base.OnClosing();
        }
    }
}
