/*
 * Drives a fuel-remaining screen: it lists fuel tanks, tracks one selected tank, and keeps two
 * grids and the current tank's number and fuel name in step with that selection. Commands step
 * through the tanks, create a new remaining-fuel document, and create fuel income or decome
 * documents for the selected tank. Creating an income or decome document is a chain of steps. An
 * executor creates the document, the dispatcher looks it up, a second executor sets its tank id,
 * and the dispatcher then opens its editor window. A per-kind "adding begun" flag locks the
 * command while a chain runs, and every failing step clears that flag. The constructor's init
 * order matters: tanks and the initial selection come first, then the grid controllers, commands
 * and permission subscription.
 */
using Catel;
using Catel.Data;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Collections;
using CoreCs.Collections.impl;
using CoreCs.Dynamics;
using CoreCs.Events;
using CoreCs.Services;
using CoreCs.Tasks;
using CoreCs.Tasks.Executor;
using CoreCs.Values.common.Value;
using LibCsMvvm.Commands;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using ObraLix.Services.GkStatus;
using ObraLix.Screens.Pos;
using ObraLix.ViewModels.Commands.factories;

using ObraLix.Models.Pos.RemainingFuelDocument;
using ObraLix.ViewModels.Pos.Common;
using ObraLix.Models.Pos.FuelIncomeDocument;
using ObraLix.Models.Pos.UserPermissions;
using ObraLix.Models.Pos.Fuel;
using LibCsMvvm.Commands.impl;
using ObraLix.Screens.Navigation;
using ObraLix.Models.Pos.FuelDecomeDocument;
using ObraLix.Models.Pos.Common;
using System.Collections.Generic;

namespace ObraLix.ViewModels.Pos.RemainingFuel
{
    /// <summary>
    /// View model for one remaining-fuel document screen. It extends the single-document base with
    /// tank selection, per-tank grids and the income/decome creation flows.
    /// </summary>
    public class RemainingFuelViewModel : SingleDocumentViewModel<IRemainingFuelDocument>
    {
        #region command executors

        #region AddFuelIncomeCommand

        /// <summary>
        /// Runs AddFuelIncomeProc through the executor factory; its completion is handled by
        /// OnAddFuelIncomeFinished.
        /// </summary>
        private IExecutor<AddFuelIncomeResult> m_AddFuelIncomeExecutor;

        #endregion


        #region SetFuelIncomeDocumentTankId

        /// <summary>
        /// Runs SetFuelIncomeDocumentTankIdProc for a found income document; its completion is
        /// handled by OnSetFuelIncomeDocumentTankIdFinished.
        /// </summary>
        private IExecutor<FuelIncomeTankData, Result> m_SetFuelIncomeDocumentTankIdExecutor;

        #endregion


        #region AddFuelDecomeCommand

        /// <summary>
        /// Decome counterpart of m_AddFuelIncomeExecutor, completed by OnAddFuelDecomeFinished.
        /// </summary>
        private IExecutor<AddFuelDecomeResult> m_AddFuelDecomeExecutor;

        #endregion


        #region SetFuelDecomeDocumentTankId

        /// <summary>
        /// Decome counterpart of m_SetFuelIncomeDocumentTankIdExecutor, completed by
        /// OnSetFuelDecomeDocumentTankIdFinished.
        /// </summary>
        private IExecutor<FuelDecomeTankData, Result> m_SetFuelDecomeDocumentTankIdExecutor;

        #endregion

        #endregion


        #region private members

        #region Screen

        /// <summary>
        /// Supplies the remaining-fuel and fuel-tank managers and the tank to preselect when the
        /// view model is built.
        /// </summary>
        private readonly IRemainingFuelScreen m_Screen;

        #endregion


        #region RemainingFuelManager

        private readonly IRemainingFuelManager m_RemainingFuelManager;

        #endregion


        #region FuelTanksManager

        private readonly IFuelTanksManager m_FuelTanksManager;

        #endregion


        #region GasKitNavigation

        private readonly IGasKitNavigation m_GasKitNavigation;

        #endregion


        #region RemainingFuelController

        /// <summary>
        /// Fills Remainings for the selected tank. It stays null until InitRemainings runs, so
        /// selection updates made before that are skipped.
        /// </summary>
        private RemainingFuelGridController m_RemainingFuelGridController;

        #endregion


        #region TankTechnicalInfoGridController

        /// <summary>
        /// Fills TankTechnicalDataList for the selected tank. It is created last in the
        /// constructor, so earlier selection changes find it null and skip it.
        /// </summary>
        private TankTechnicalInfoGridController m_TankTechnicalInfoGridController;

        #endregion

        #endregion


        /// <summary>
        /// Register the Selected property so it is known in the class.
        /// </summary>
        public static readonly PropertyData SelectedProperty = RegisterProperty<RemainingFuelViewModel, ITankInfo>(model => model.Selected);


        #region members


        #region UserPermissionsManager

        /// <summary>
        /// Source of the permission values that gate the commands and the CanUserViewTankData flag.
        /// Any of those values may be null, and the code checks for that where it reads them.
        /// </summary>
        private readonly IUserPermissionsManager m_UserPermissionsManager;

        #endregion


        #region Log

        /// <summary>Стандартный лог</summary>
        private readonly ILog m_Log;

        #endregion


        #region DispatcherService

        private readonly IDispatcherService m_DispatcherService;

        #endregion


        #region GasKitEventService

        private readonly IGasKitStatusService m_GasKitStatusService;

        #endregion


        #region m_FuelKindsManager

        private readonly IFuelKindsManager m_FuelKindsManager;

        #endregion


        #region m_FuelIncomeDocumentManager

        private readonly IFuelIncomeDocumentManager m_FuelIncomeDocumentManager;

        #endregion


        #region m_FuelDecomeDocumentManager

        private readonly IFuelDecomeDocumentManager m_FuelDecomeDocumentManager;

        #endregion


        #region m_IsFuelIncomeAddingBegun

        /// <summary>
        /// True from the moment AddFuelIncome runs until a failure step clears it. While true,
        /// OnAddFuelIncomeCanExecute answers Locked, so a second income cannot be started in
        /// parallel.
        /// </summary>
        private Boolean m_IsFuelIncomeAddingBegun;

        #endregion


        #region m_IsFuelDecomeAddingBegun

        /// <summary>
        /// Same lock as m_IsFuelIncomeAddingBegun, for the AddFuelDecome chain.
        /// </summary>
        private Boolean m_IsFuelDecomeAddingBegun;

        #endregion

        #endregion


        #region private methods

        #region Init Command Executors

        /// <summary>
        /// Binds the four worker procedures to executors named after their operations. It must run
        /// before InitCommands, whose command handlers call Run on these executors.
        /// </summary>
        private void InitCommandExecutors(IAsyncExecutorFactory ExecutorFactory)
        {
            m_AddFuelIncomeExecutor = ExecutorFactory.CreateParameterless(AddFuelIncomeProc, "AddFuelIncome");
            m_SetFuelIncomeDocumentTankIdExecutor = ExecutorFactory.Create<FuelIncomeTankData>(SetFuelIncomeDocumentTankIdProc, "SetFuelIncomeDocumentTankId");

            m_AddFuelDecomeExecutor = ExecutorFactory.CreateParameterless(AddFuelDecomeProc, "AddFuelDecome");
            m_SetFuelDecomeDocumentTankIdExecutor = ExecutorFactory.Create<FuelDecomeTankData>(SetFuelDecomeDocumentTankIdProc, "SetFuelDecomeDocumentTankId");
        }

        #endregion

        #region Init Commands

        /// <summary>
        /// Registers the five commands. The AddFuelIncome and AddFuelDecome commands re-check
        /// can-execute when the matching edit permission or Selected changes. The
        /// OpenRemainingFuelDocument command re-checks when CanUserEditTankData changes.
        /// </summary>
        private void InitCommands(IGkCommandFactory GkCommandFactory)
        {
            // The first lambda produces the command parameter: the edit-tank-data permission, or
            // Forbidden when it has no value. That same Result is passed to both the can-execute
            // and execute handlers, and a forbidden result is reported under the
            // RemainingFuelManager_CreateNewItem event.
            RegisterCommand(OpenRemainingFuelDocument = GkCommandFactory.CreateAsyncCommand(
                () => m_UserPermissionsManager.CanUserEditTankData.GetVal(Result.Forbidden),
                OnOpenRemainingFuelDocumentExecute,
                "OpenRemainingFuelDocument")
                .CanExecute(
                    OnOpenRemainingFuelDocumentCanExecute,
                    OnForbiddenCommandParam:  (Param, Result) => OnForbiddenCommandExecuteWithParam(Param, Result, GkEvents.RemainingFuelManager_CreateNewItem),
                    EventInfoCollection:      Depends().On(m_UserPermissionsManager.CanUserEditTankData)
                )
                .WithStatus(
                    Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.RemainingFuelManager_CreateNewItem, Result)
                )
                .Build());



            // PrevTank and NextTank have no can-execute check; the tank cycling itself is left to
            // Tanks.Prev and Tanks.Next.
            RegisterCommand(PrevTank = GkCommandFactory.CreateCommand(
                OnPrevTankExecute,
                "PrevTank")
                .Build());

            RegisterCommand(NextTank = GkCommandFactory.CreateCommand(
                OnNextTankExecute,
                "NextTank")
                .Build());

            // When OnAddFuelIncomeCanExecute returns a failure such as Locked, NotSelected or
            // Forbidden, that result is reported under RemainingFuelDocument_AddFuelIncome.
            RegisterCommand(AddFuelIncome = GkCommandFactory.CreateCommand(
                OnAddFuelIncomeExecute,
                "AddFuelIncome")
                .CanExecute(
                    OnAddFuelIncomeCanExecute,
                    Result => OnForbiddenCommandExecuteWithoutParam(Result, GkEvents.RemainingFuelDocument_AddFuelIncome),
                    EventInfoCollection:   Depends()
                        .On(m_UserPermissionsManager.CanUserEditFuelIncomes)
                        .On<RemainingFuelViewModel, ITankInfo>(this, X => X.Selected)
                )
                .Build());

            

            // Mirrors AddFuelIncome for decomes, gated on CanUserEditFuelDecomes and Selected.
            RegisterCommand(AddFuelDecome = GkCommandFactory.CreateCommand(
                OnAddFuelDecomeExecute,
                "AddFuelDecome")
                .CanExecute(
                    OnAddFuelDecomeCanExecute,
                    Result => OnForbiddenCommandExecuteWithoutParam(Result, GkEvents.RemainingFuelDocument_AddFuelDecome),
                    EventInfoCollection:   Depends()
                        .On(m_UserPermissionsManager.CanUserEditFuelDecomes)
                        .On<RemainingFuelViewModel, ITankInfo>(this, X => X.Selected)
                )
                .Build());
        }

        #endregion

        #region Commands with Params

        /// <summary>
        /// Executor body for the first step of the income chain. It asks the manager for a new
        /// document and pairs the manager's Result with the id it returned, so the completion
        /// handler gets both.
        /// </summary>
        private AddFuelIncomeResult AddFuelIncomeProc()
        {
            m_Log.Trace("Create new FuelIncomeDocument");
            var Res = m_FuelIncomeDocumentManager.CreateNewItem(out var Id);
            return new AddFuelIncomeResult(Res, Id);
        }

        /// <summary>
        /// Executor body that writes the tank id into the new income document. A null document
        /// yields Forbidden instead of a NullReferenceException; otherwise the document's own
        /// SetTankId result is returned unchanged.
        /// </summary>
        private Result SetFuelIncomeDocumentTankIdProc(FuelIncomeTankData FuelIncomeTankData )
        {
            if(FuelIncomeTankData.FuelIncomeDocument == null)
            {
                m_Log.Error("FuelIncomeDocument is null - should not call SetTankId of this document");
                return Result.Forbidden;
            }

            return FuelIncomeTankData.FuelIncomeDocument.SetTankId(FuelIncomeTankData.TankId);
        }

        /// <summary>
        /// Decome counterpart of AddFuelIncomeProc.
        /// </summary>
        private AddFuelDecomeResult AddFuelDecomeProc()
        {
            m_Log.Trace("Create new FuelDecomeDocument");
            var Res = m_FuelDecomeDocumentManager.CreateNewItem(out var Id);
            return new AddFuelDecomeResult(Res, Id);
        }

        /// <summary>
        /// Decome counterpart of SetFuelIncomeDocumentTankIdProc, with the same Forbidden result
        /// for a null document.
        /// </summary>
        private Result SetFuelDecomeDocumentTankIdProc(FuelDecomeTankData FuelDecomeTankData)
        {
            if (FuelDecomeTankData.FuelDecomeDocument == null)
            {
                m_Log.Error("FuelDecomeDocument is null - should not call SetTankId of this document");
                return Result.Forbidden;
            }

            return FuelDecomeTankData.FuelDecomeDocument.SetTankId(FuelDecomeTankData.TankId);
        }

        #endregion

        #endregion


        #region m_CanUserViewTankData

        /// <summary>
        /// Backs CanUserViewTankData. It holds the view-tank-data permission as a bool once Init
        /// has subscribed to it.
        /// </summary>
        private readonly DispatcherEditableValue<bool?> m_CanUserViewTankData = new DispatcherEditableValue<bool?>();

        #endregion
        #region m_CurrentTankNum

        /// <summary>
        /// Backs CurrentTankNum. UpdateCurrentTankInfo copies the selected tank's number here.
        /// </summary>
        private readonly DispatcherEditableValue<Num<CFuelTank>> m_CurrentTankNum = new DispatcherEditableValue<Num<CFuelTank>>();

        #endregion

        #region m_CurrentTankFuelName

        private readonly DispatcherEditableValue<string> m_CurrentTankFuelName = new DispatcherEditableValue<string>();

        #endregion


        #region ctor

        /// <summary>
        /// All dependencies are checked for null, including the two managers reached through the
        /// screen. Catel's Argument.IsNotNull throws ArgumentNullException for any of them.
        /// </summary>
        public RemainingFuelViewModel(
            IRemainingFuelScreen                RemainingFuelScreen,
            IGkCommandFactory                   GkCommandFactory,
            IGasKitNavigation                   GasKitNavigation,
            IUserPermissionsManager             UserPermissionsManager,
            IGasKitStatusService                GasKitStatusService,
            IDispatcherService                  DispatcherService,
            ILog                                Log,
            IFuelKindsManager                   FuelKindsManager,
            IFuelIncomeDocumentManager          FuelIncomeDocumentManager,
            IFuelDecomeDocumentManager          FuelDecomeDocumentManager,
            IConfigurationInfoManager           ConfigurationInfoManager,
            IAsyncExecutorFactory               ExecutorFactory
        )
            : base(RemainingFuelScreen.RemainingFuelManager, GkCommandFactory, ConfigurationInfoManager)
        {
            // Log is checked and wrapped first, so the trace region below can wrap the rest of
            // construction.
            Argument.IsNotNull(nameof(Log), Log);
            m_Log = CreateLog(Log);

            using (m_Log.TraceRegion("ctor"))
            {
                Argument.IsNotNull(nameof(RemainingFuelScreen),                         RemainingFuelScreen);
                Argument.IsNotNull("RemainingFuelScreen.RemainingFuelManager",          RemainingFuelScreen.RemainingFuelManager);
                Argument.IsNotNull("RemainingFuelScreen.FuelTanksManager",              RemainingFuelScreen.FuelTanksManager);
                Argument.IsNotNull(nameof(GkCommandFactory),                            GkCommandFactory);
                Argument.IsNotNull(nameof(GasKitNavigation),                            GasKitNavigation);
                Argument.IsNotNull(nameof(UserPermissionsManager),                      UserPermissionsManager);
                Argument.IsNotNull(nameof(GasKitStatusService),                         GasKitStatusService);
                Argument.IsNotNull(nameof(DispatcherService),                           DispatcherService);
                Argument.IsNotNull(nameof(FuelKindsManager),                            FuelKindsManager);
                Argument.IsNotNull(nameof(FuelIncomeDocumentManager),                   FuelIncomeDocumentManager);
                Argument.IsNotNull(nameof(FuelDecomeDocumentManager),                   FuelDecomeDocumentManager);
                Argument.IsNotNull(nameof(ExecutorFactory),                             ExecutorFactory);

                m_Screen                    = RemainingFuelScreen;
                m_RemainingFuelManager      = m_Screen.RemainingFuelManager;
                m_FuelTanksManager          = m_Screen.FuelTanksManager;
                
                m_GasKitNavigation          = GasKitNavigation;
                m_UserPermissionsManager    = UserPermissionsManager;
                m_GasKitStatusService       = GasKitStatusService;
                m_DispatcherService         = DispatcherService;
                m_FuelKindsManager          = FuelKindsManager;
                m_FuelIncomeDocumentManager = FuelIncomeDocumentManager;
                m_FuelDecomeDocumentManager = FuelDecomeDocumentManager;

                // Order matters. InitTanks sets Selected, and InitRemainings hands that Selected
                // to its controller. The executors must exist before the commands that run them.
                // Init subscribes to the view permission.
                InitTanks();
                InitRemainings();
                InitCommandExecutors(ExecutorFactory);
                InitCommands(GkCommandFactory);
                Init();

                m_IsFuelIncomeAddingBegun = false;
                m_IsFuelDecomeAddingBegun = false;

                // The technical-info controller is created last and takes the Selected already
                // chosen by InitTanks.
                InitTankTechnicalDataList();
            }
        }

        #endregion


        #region OnClosed

        /// <summary>
        /// Undoes the ValueChanged subscription made in Init, under the same null check, before the
        /// base class finishes closing.
        /// </summary>
        protected override void OnClosed(bool? result)
        {
            m_Log.Trace("OnClosed()");
            if (m_UserPermissionsManager.CanUserViewTankData != null)
            {
                m_UserPermissionsManager.CanUserViewTankData.ValueChanged -= OnIsCanUserViewTankDataChanged;
            }
            base.OnClosed(result);
        }
        #endregion


        #region private
        #region init

        #region InitTanks()

        /// <summary>
        /// Wraps each fuel tank from the tank manager in a TankInfo and registers the mapper for
        /// disposal. The initial selection is picked only after Tanks exists, because
        /// ComputeSelectedTank searches it.
        /// </summary>
        private void InitTanks()
        {
            RegisterDisposable(Tanks = new ObservableCollectionMapper<ITankInfo, IFuelTank>(
                Source: m_FuelTanksManager.Items, 
                FuelTank => new TankInfo(FuelTank, m_FuelKindsManager)));

            InitSelected();
        }

        private void InitSelected()
        {
            Selected = ComputeSelectedTank();
        }

        /// <summary>
        /// Picks the tank the screen asks for, matched by Id, and falls back to the first tank.
        /// Example: with tanks A, B, C, a screen selection with B's Id gives B, an Id that matches
        /// no tank gives A, and no screen selection gives A. An empty Tanks gives null.
        /// </summary>
        private ITankInfo ComputeSelectedTank()
        {
            ITankInfo FirstTank = Tanks.FirstOrDefault();
            ITankInfo SelectedTank = m_Screen.SelectedTank == null ? FirstTank : Tanks.FirstOrDefault(Tank => Tank.Id.Equals(m_Screen.SelectedTank.Id));
            return SelectedTank ?? FirstTank;
        }

        #endregion


        #region Init()

        /// <summary>
        /// Nothing is subscribed when the permission value is null, and m_CanUserViewTankData is
        /// then left untouched. Otherwise the flag starts at false and is immediately refreshed
        /// from the permission.
        /// </summary>
        private void Init()
        {
            if (m_UserPermissionsManager.CanUserViewTankData == null)
            {
                return;
            }

            m_UserPermissionsManager.CanUserViewTankData.ValueChanged += OnIsCanUserViewTankDataChanged;
            m_CanUserViewTankData.Value = false;
            UpdateCanUserViewTankData();
        }

        private void OnIsCanUserViewTankDataChanged(object Sender, EventArgs E)
        {
            m_Log.Trace("OnIsCanUserViewTankDataChanged() - begin");

            UpdateCanUserViewTankData();

            m_Log.Trace("OnIsCanUserViewTankDataChanged() - end");
        }

        /// <summary>
        /// Reads the view-tank-data permission, with Forbidden when it has no value, and stores it
        /// as a bool through Result's explicit conversion. It runs once from Init and again on each
        /// ValueChanged.
        /// </summary>
        private void UpdateCanUserViewTankData()
        {
            if (m_UserPermissionsManager.CanUserViewTankData == null)
            {
                return;
            }

            Result CanUserViewTankDataResult = m_UserPermissionsManager.CanUserViewTankData.GetVal(Result.Forbidden);
            m_CanUserViewTankData.Value = (bool)CanUserViewTankDataResult;
            m_Log.Info("CanUserViewTankData Result: {0}", CanUserViewTankDataResult);
            m_Log.Info("CanUserViewTankData: {0}", CanUserViewTankData.GetVal<bool>());
        }

        #endregion


        #region InitRemainings()

        /// <summary>
        /// Creates the Remainings grid collection and hands it, together with the current Selected,
        /// to a controller that is disposed with the view model. After this point the Selected
        /// setter forwards changes to the controller.
        /// </summary>
        private void InitRemainings()
        {
            Remainings = new ObservableCollection<ObservableDynamicObject>();
            RegisterDisposable(m_RemainingFuelGridController = new RemainingFuelGridController(Remainings, Selected, m_FuelKindsManager, m_Log));
        }

        #endregion


        #region OpenRemainingFuelDocumentScreen()

        /// <summary>
        /// Runs on the dispatcher after CreateNewItem succeeds. It looks the new document up by id
        /// and opens its editor. Both a missing document and a failed open end in a status message
        /// and a non-success Result.
        /// </summary>
        private Result OpenRemainingFuelDocumentScreen(Id<CDocument> DocumentId)
        {
            IRemainingFuelDocument RemainingFuelDocument = FindRemainingFuelDocument(DocumentId);
            if (RemainingFuelDocument == null)
            {
                return Result.DocumentNotFound;
            }

            Result Res = OpenDocumentScreen(RemainingFuelDocument);
            if (!Res)
            {
                m_Log.Warning("Can't open RemainingFuelDocumentScreen - DocumentId: {0}", DocumentId);
                m_GasKitStatusService.ShowStatus(new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.RemainingFuelManager_CreateNewItem, Res));
            }

            return Res;
        }

        /// <summary>
        /// Returns the manager's document or null. On null it has already logged and shown a
        /// DocumentNotFound status, so callers only need to return early.
        /// </summary>
        private IRemainingFuelDocument FindRemainingFuelDocument(Id<CDocument> DocumentId)
        {
            var RemainingFuelDocument = m_RemainingFuelManager.FindItem(DocumentId);
            if (RemainingFuelDocument == null)
            {
                m_Log.Error("RemainingFuelDocument {0} not found", DocumentId);
                m_GasKitStatusService.ShowStatus(new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.RemainingFuelManager_CreateNewItem, Result.DocumentNotFound));
                return RemainingFuelDocument;
            }
            return RemainingFuelDocument;
        }

        /// <summary>
        /// Opens the remaining-fuel editor window through navigation and returns its Result. A null
        /// document gives DocumentNotFound without touching navigation.
        /// </summary>
        protected override Result OpenDocumentScreen(IRemainingFuelDocument Document)
        {
            return Document == null
                ? Result.DocumentNotFound
                : m_GasKitNavigation.Window.Pos.RemainingFuelEditor(Document);
        }

        #endregion


        #region UpdateRemainingController()

        /// <summary>
        /// Pushes the new selection to the remainings grid. The null guard covers selection changes
        /// made during construction before InitRemainings.
        /// </summary>
        private  void UpdateRemainingController()
        {
            if (m_RemainingFuelGridController == null)
            {
                return;
            }
            m_RemainingFuelGridController.UpdateTankInfo(Selected);
        }

        #endregion


        #region UpdateCurrentTankInfo()

        /// <summary>
        /// Copies the selected tank's fuel name and number into the exposed values. With no
        /// selection the old values are kept, not cleared.
        /// </summary>
        private void UpdateCurrentTankInfo()
        {
            if (Selected == null)
            {
                return;
            }

            m_CurrentTankFuelName.Value = Selected.FuelName.Value;
            m_CurrentTankNum.Value = Selected.Num.Value;
        }

        #endregion


        #region OnAddFuelIncomeFinished()

        /// <summary>
        /// Completion of the create-income step. On failure it reports the error and releases the
        /// lock. On success the lookup and tank assignment are posted to the dispatcher.
        /// </summary>
        private void OnAddFuelIncomeFinished(object Sender, TaskExecutedEventArgs<object, AddFuelIncomeResult> Args)
        {
            Result Res = Args.Result.Res;
            Id<CDocument> DocumentId = Args.Result.DocumentId;
            if (!Res)
            {
                ShowAddFuelIncomeError(Res);
                m_IsFuelIncomeAddingBegun = false;
                return;
            }

            m_Log.Trace("FuelIncomeDocument created - FindFuelIncomeDocumentAndSetTankId()");
            m_DispatcherService.BeginInvoke(() => FindFuelIncomeDocumentAndSetTankId(DocumentId));
        }

        private void ShowAddFuelIncomeError(Result AddFuelIncomeResCode)
        {
            m_Log.Error("Failed to create FuelIncome: {0}", AddFuelIncomeResCode);
            var Data = new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.FuelIncomeDocumentManager_CreateNewItem, AddFuelIncomeResCode);
            m_GasKitStatusService.ShowStatus(Data);
        }

        /// <summary>
        /// Finds the new income document and starts the set-tank-id executor with the tank selected
        /// at this moment. A missing document or no selection ends the chain with a status message
        /// and clears the lock.
        /// </summary>
        private void FindFuelIncomeDocumentAndSetTankId(Id<CDocument> FuelIncomeId)
        {
            IFuelIncomeDocument FuelIncomeDocument = m_FuelIncomeDocumentManager.FindItem(FuelIncomeId);
            if (FuelIncomeDocument == null)
            {
                m_Log.Error("FuelIncomeDocument {0} not found", FuelIncomeId);
                m_GasKitStatusService.ShowStatus(new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.FuelIncomeDocumentManager_CreateNewItem, Result.NotFound));
                m_IsFuelIncomeAddingBegun = false;
                return;
            }

            if (Selected == null)
            {
                m_Log.Warning("Selected is null - FuelTank not selected");
                m_GasKitStatusService.ShowStatus(new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.FuelIncomeDocumentManager_CreateNewItem, Result.NotSelected));
                m_IsFuelIncomeAddingBegun = false;
                return;
            }

            m_SetFuelIncomeDocumentTankIdExecutor.Run(new FuelIncomeTankData(FuelIncomeDocument, Selected.Id), OnSetFuelIncomeDocumentTankIdFinished);
        }

        /// <summary>
        /// A failed SetTankId is shown as a status but does not stop the flow. The document is
        /// still opened on the dispatcher as long as it is not null.
        /// </summary>
        private void OnSetFuelIncomeDocumentTankIdFinished(object Sender, TaskExecutedEventArgs<FuelIncomeTankData, Result> Args)
        {
            var Res = Args.Result;
            if (!Res)
            {
                ShowSetFuelIncomeDocumentTankIdError(Res);
            }

            IFuelIncomeDocument FuelIncomeDocument = Args.Param.FuelIncomeDocument;
            if (FuelIncomeDocument == null)
            {
                m_Log.Error("FuelIncomeDocument is null - should not call OpenFuelIncome");
                m_IsFuelIncomeAddingBegun = false;
                return;
            }

            m_Log.Trace("FuelIncomeDocument found and ready - OpenFuelIncome()");
            m_DispatcherService.BeginInvoke(() => OpenFuelIncome(FuelIncomeDocument));
        }

        private void ShowSetFuelIncomeDocumentTankIdError(Result SetTankIdResult)
        {
            m_Log.Warning("Failed to Set TankId in new FuelIncome Document: {0}", SetTankIdResult);
            var Data = new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.FuelIncomeDocument_SetTankId, SetTankIdResult);
            m_GasKitStatusService.ShowStatus(Data);
        }

        /// <summary>
        /// Last step of the income chain: it opens the income editor window. The lock is cleared
        /// here only when the document is null or the window fails to open.
        /// </summary>
        private void OpenFuelIncome(IFuelIncomeDocument FuelIncomeDocument)
        {
            if (FuelIncomeDocument == null)
            {
                m_Log.Error("FuelIncomeDocument is null - should not call OpenFuelIncome");
                m_GasKitStatusService.ShowStatus(new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.FuelIncomeDocumentManager_CreateNewItem, Result.Forbidden));
                m_IsFuelIncomeAddingBegun = false;
                return;
            }

            var Res = m_GasKitNavigation.Window.Pos.FuelIncome(FuelIncomeDocument);
            if (!Res)
            {
                m_Log.Warning("Can't open FuelIncomeDocumentScreen - DocumentId: {0}", FuelIncomeDocument.Id);
                m_GasKitStatusService.ShowStatus(new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.FuelIncomeDocumentManager_CreateNewItem, Res));
                m_IsFuelIncomeAddingBegun = false;
            }
        }

        #endregion


        #region UpdateIsSelected()

        /// <summary>
        /// Marks or unmarks the current selection's IsSelected flag. The Selected setter calls it
        /// before and after the value changes, so only the newly selected tank stays marked.
        /// </summary>
        private void UpdateIsSelected(bool IsSelected)
        {
            if (Selected != null)
            {
                Selected.IsSelected = IsSelected;
            }
        }

        #endregion




        #region

        /// <summary>
        /// Creates the technical-data grid collection and its controller for the current Selected,
        /// and registers the controller for disposal.
        /// </summary>
        private void InitTankTechnicalDataList()
        {
            TankTechnicalDataList = new ObservableCollection<ObservableDynamicObject>();
            RegisterDisposable(m_TankTechnicalInfoGridController = new TankTechnicalInfoGridController(TankTechnicalDataList, Selected, m_FuelKindsManager, m_Log));
        }
        #endregion

        #region UpdateTankTechnicalInfoController()

        /// <summary>
        /// Pushes the new selection to the technical-info grid. It is skipped until
        /// InitTankTechnicalDataList has run.
        /// </summary>
        private void UpdateTankTechnicalInfoController()
        {
            if (m_TankTechnicalInfoGridController == null)
            {
                return;
            }
            m_TankTechnicalInfoGridController.UpdateTankInfo(Selected);
        }

        #endregion

        #region OnAddFuelDecomeFinished()

        /// <summary>
        /// Completion of the create-decome step, mirroring OnAddFuelIncomeFinished. On failure it
        /// releases the decome lock; on success it posts the lookup to the dispatcher.
        /// </summary>
        private void OnAddFuelDecomeFinished(object Sender, TaskExecutedEventArgs<object, AddFuelDecomeResult> Args)
        {
            Result Res = Args.Result.Res;
            Id<CDocument> DocumentId = Args.Result.DocumentId;
            if (!Res)
            {
                ShowAddFuelDeomeError(Res);
                m_IsFuelDecomeAddingBegun = false;
                return;
            }

            m_Log.Trace("FuelDecomeDocument created - FindFuelDecomeDocumentAndSetTankId()");
            m_DispatcherService.BeginInvoke(() => FindFuelDecomeDocumentAndSetTankId(DocumentId));
        }

        private void ShowAddFuelDeomeError(Result AddFuelDecomeResCode)
        {
            m_Log.Error("Failed to create FuelDecome: {0}", AddFuelDecomeResCode);
            var Data = new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.FuelDecomeDocumentManager_CreateNewItem, AddFuelDecomeResCode);
            m_GasKitStatusService.ShowStatus(Data);
        }

        /// <summary>
        /// Decome counterpart of FindFuelIncomeDocumentAndSetTankId. A missing document is reported
        /// with FuelDecomeDocumentNotFound.
        /// </summary>
        private void FindFuelDecomeDocumentAndSetTankId(Id<CDocument> DocumentId)
        {
            IFuelDecomeDocument FuelDecomeDocument = m_FuelDecomeDocumentManager.FindItem(DocumentId);
            if (FuelDecomeDocument == null)
            {
                m_Log.Error("FuelDecomeDocument {0} not found", DocumentId);
                m_GasKitStatusService.ShowStatus(new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.FuelDecomeDocumentManager_CreateNewItem, Result.FuelDecomeDocumentNotFound));
                m_IsFuelDecomeAddingBegun = false;
                return;
            }

            if (Selected == null)
            {
                m_Log.Warning("Selected is null - FuelTank not selected");
                m_GasKitStatusService.ShowStatus(new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.FuelDecomeDocumentManager_CreateNewItem, Result.NotSelected));
                m_IsFuelDecomeAddingBegun = false;
                return;
            }

            m_SetFuelDecomeDocumentTankIdExecutor.Run(new FuelDecomeTankData(FuelDecomeDocument, Selected.Id), OnSetFuelDecomeDocumentTankIdFinished);
        }

        /// <summary>
        /// As with income, a SetTankId failure is only reported, and a non-null document is still
        /// opened.
        /// </summary>
        private void OnSetFuelDecomeDocumentTankIdFinished(object Sender, TaskExecutedEventArgs<FuelDecomeTankData, Result> Args)
        {
            var Res = Args.Result;
            if (!Res)
            {
                ShowSetFuelDecomeDocumentTankIdError(Res);
            }

            IFuelDecomeDocument FuelDecomeDocument = Args.Param.FuelDecomeDocument;
            if (FuelDecomeDocument == null)
            {
                m_Log.Error("FuelDecomeDocument is null - should not call OpenFuelDecome");
                m_IsFuelDecomeAddingBegun = false;
                return;
            }

            m_Log.Trace("FuelDecomeDocument found and ready - OpenFuelDecome()");
            m_DispatcherService.BeginInvoke(() => OpenFuelDecome(FuelDecomeDocument));
        }

        private void ShowSetFuelDecomeDocumentTankIdError(Result SetTankIdResult)
        {
            m_Log.Warning("Failed to Set TankId in new FuelDecome Document: {0}", SetTankIdResult);
            var Data = new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.FuelDecomeDocument_SetTankId, SetTankIdResult);
            m_GasKitStatusService.ShowStatus(Data);
        }

        /// <summary>
        /// Last step of the decome chain: it opens the decome editor window. A null document or a
        /// failed open clears the decome lock.
        /// </summary>
        private void OpenFuelDecome(IFuelDecomeDocument FuelDecomeDocument)
        {
            if (FuelDecomeDocument == null)
            {
                m_Log.Error("FuelDecomeDocument is null - should not call OpenFuelDecome");
                m_GasKitStatusService.ShowStatus(new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.FuelDecomeDocumentManager_CreateNewItem, Result.Forbidden));
                m_IsFuelDecomeAddingBegun = false;
                return;
            }

            var Res = m_GasKitNavigation.Window.Pos.FuelDecome(FuelDecomeDocument);
            if (!Res)
            {
                m_Log.Warning("Can't open FuelDecomeDocumentScreen - DocumentId: {0}", FuelDecomeDocument.Id);
                m_GasKitStatusService.ShowStatus(new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.FuelDecomeDocumentManager_CreateNewItem, Res));
                m_IsFuelDecomeAddingBegun = false;
            }
        }

        #endregion

        #region DocumentNotFound()

        /// <summary>
        /// Gives the base class the DocumentNotFound result for this screen.
        /// </summary>
        protected override Result DocumentNotFound()
        {
            return Result.DocumentNotFound;
        }

        #endregion
        #endregion

        #region TanksList

        /// <summary>
        /// Exposes the tank manager's raw collection. Tanks exposes the same tanks wrapped as
        /// TankInfo.
        /// </summary>
        public ObservableCollection<IFuelTank> TanksList => m_FuelTanksManager.Items;

        #endregion

        #region TankShortCut

        public RemainingFuelLocalizedConstant TankShortCut => RemainingFuelLocalizedConstant.Tank_ShortCut;

        #endregion

        #region CurrentTankNum

        public IValue<Num<CFuelTank>> CurrentTankNum => m_CurrentTankNum;

        #endregion

        #region CurrentTankFuelName

        public IValue<string> CurrentTankFuelName => m_CurrentTankFuelName;

        #endregion

        #region Tanks

        /// <summary>
        /// Mapped view of the tank manager's items, one TankInfo per tank. Selection, Next and Prev
        /// work on this collection.
        /// </summary>
        public ObservableCollectionMapper<ITankInfo, IFuelTank> Tanks { get; private set; }

        #endregion

        #region Remainings

        public ObservableCollection<ObservableDynamicObject> Remainings { get; private set; }

        #endregion

        #region CanUserViewTankData

        public IValue<bool?> CanUserViewTankData => m_CanUserViewTankData;

        #endregion


        #region public properties

        #region Selected

        public ITankInfo Selected
        {
            get => GetValue<ITankInfo>(SelectedProperty);
            // Order of steps: unmark the old tank, store the new value through Catel's property
            // system, mark the new tank, then refresh the name/number values and both grids.
            // Setting null unmarks the old tank and leaves the name and number unchanged.
            set
            {
                UpdateIsSelected(false);
                SetValue(SelectedProperty, value);
                UpdateIsSelected(true);

                UpdateCurrentTankInfo();
                UpdateRemainingController();
                UpdateTankTechnicalInfoController();
            }
        }

        #endregion


        #region TankTechnicalDataList

        public ObservableCollection<ObservableDynamicObject> TankTechnicalDataList { get; private set; }

        #endregion

        #endregion
        #endregion




        #region commands


        #region OpenRemainingFuelDocument

        public ICommand OpenRemainingFuelDocument { get; private set; }



        #region OnOpenRemainingFuelDocumentExecute()

        /// <summary>
        /// The permission argument is not read here, because can-execute has already checked it.
        /// The method creates the document and posts the screen opening to the dispatcher only on
        /// success. The creation Result is returned either way.
        /// </summary>
        private Result OnOpenRemainingFuelDocumentExecute(Result CanUserEditTankData)
        {
            Result Result;
            {
                m_Log.Trace("Create new RemainingFuelDocument");
                Result = m_RemainingFuelManager.CreateNewItem(out var RemainingFuelDocumentId);
                if (Result)
                {
                    m_Log.Trace("RemainingFuelDocument ready - OpenRemainingFuelDocument()");
                    m_DispatcherService.BeginInvoke(() => OpenRemainingFuelDocumentScreen(RemainingFuelDocumentId));
                }
            }

            m_Log.Info("RemainingFuelDocument creating Result: {0}", Result);
            return Result;
        }

        #endregion


        #region OnOpenRemainingFuelDocumentCanExecute()

        /// <summary>
        /// Passes the permission result straight through. Execution is allowed exactly when
        /// CanUserEditTankData holds a success result.
        /// </summary>
        private Result OnOpenRemainingFuelDocumentCanExecute(Result CanUserEditTankData)
        {
            return CanUserEditTankData;
        }

        #endregion

        #endregion


        #region NextTank

        public ICommand NextTank { get; private set; }



        #region OnNextTankExecute()

        /// <summary>
        /// Moves the selection to whatever Tanks.Next returns for the current tank. Going through
        /// the Selected setter refreshes the marks and grids. It always reports Success.
        /// </summary>
        private Result OnNextTankExecute()
        {
            Selected = Tanks.Next(Selected);
            return Result.Success;
        }

        #endregion

        #endregion


        #region PrevTank

        public ICommand PrevTank { get; private set; }



        #region OnPrevTankExecute()

        /// <summary>
        /// Moves the selection back by one through Tanks.Prev. It also goes through the Selected
        /// setter and always reports Success.
        /// </summary>
        private Result OnPrevTankExecute()
        {
            Selected = Tanks.Prev(Selected);
            return Result.Success;
        }

        #endregion

        #endregion


        #region AddFuelIncome

        public ICommand AddFuelIncome { get; private set; }



        #region OnAddFuelIncomeExecute()

        /// <summary>
        /// Takes the lock before starting the executor, so the can-execute check sees Locked while
        /// the chain runs. Success here only means the chain was started.
        /// </summary>
        private Result OnAddFuelIncomeExecute()
        {
            m_IsFuelIncomeAddingBegun = true; 
            
            m_AddFuelIncomeExecutor.Run(OnAddFuelIncomeFinished);
            return Result.Success;
        }

        #endregion


        #region OnAddFuelIncomeCanExecute()

        /// <summary>
        /// Checks are ordered: a running chain gives Locked, then no selected tank gives
        /// NotSelected, then a null permission value gives Forbidden. Otherwise the permission's
        /// own result is returned, with Forbidden when it has no value.
        /// </summary>
        private Result OnAddFuelIncomeCanExecute()
        {
            if(m_IsFuelIncomeAddingBegun)
            {
                return Result.Locked;
            }

            if(Selected == null)
            {
                return Result.NotSelected;
            }

            return m_UserPermissionsManager.CanUserEditFuelIncomes == null
                ? Result.Forbidden
                : m_UserPermissionsManager.CanUserEditFuelIncomes.GetVal(Result.Forbidden);
        }
        #endregion

        #endregion


        #region AddFuelDecome

        public ICommand AddFuelDecome { get; private set; }



        #region OnAddFuelDecomeExecute()

        /// <summary>
        /// Decome counterpart of OnAddFuelIncomeExecute. It locks before starting the executor.
        /// </summary>
        private Result OnAddFuelDecomeExecute()
        {
            m_IsFuelDecomeAddingBegun = true; 
            m_AddFuelDecomeExecutor.Run(OnAddFuelDecomeFinished);
            return Result.Success;
        }

        #endregion


        #region OnAddFuelDecomeCanExecute()

        /// <summary>
        /// Same ordered checks as OnAddFuelIncomeCanExecute, using the decome lock and
        /// CanUserEditFuelDecomes.
        /// </summary>
        private Result OnAddFuelDecomeCanExecute()
        {
            if(m_IsFuelDecomeAddingBegun)
            {
                return Result.Locked;
            }

            if(Selected == null)
            {
                return Result.NotSelected;
            }

            return m_UserPermissionsManager.CanUserEditFuelDecomes == null
                ? Result.Forbidden
                : m_UserPermissionsManager.CanUserEditFuelDecomes.GetVal(Result.Forbidden);
        }
        #endregion

        #endregion


        #endregion
    }
}
