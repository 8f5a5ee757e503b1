/*
 * Backs the screen that edits one fuel price document. The document's header fields are wrapped in
 * value editors that write back through the document's setters. A grid of price rows is kept in
 * step with the document's pay mode bindings and with the fuel kinds list. Each binding gets a
 * PricesGridEditorController, and its cash and non-cash row objects are mirrored into Prices by
 * handlers on collection and row changes. The apply mode shown in the view is read from the
 * IsApplyImmediately and IsApplyInShiftChange flags and written back through SetApplyMode.
 * Handlers hooked in Init and InitPrices are unhooked in OnClosed.
 */
namespace ObraLix.ViewModels.Pos.FuelPrices {
    #region Usings

    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Linq;
    using Catel;
    using Catel.Data;
    using ObraLix.Models.Common;
    using ObraLix.Models.Pos.Common;
    using ObraLix.Models.Pos.Fuel;
    using ObraLix.Models.Pos.FuelPrice;
    using ObraLix.Models.Pos.PayMode;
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
    using CoreCli.Log;
    using CoreCs.Dynamics;
    using LibCommonCs.Values.ValueEditor.factories;
    using LibCoreCli;
    using LibCsControls;
    using LibCsMvvm.Commands;
    using CoreCs.BaseTypes;
    using CoreCs.Builders;
    using CoreCs.Collections;
    using CoreCs.Collections.impl;
    using CoreCs.Events;
    using CoreCs.Services;
    using CoreCs.Values.common.ValueEditor;
    using CoreCs.Values.common.Value;
    using ObraLix.ViewModels.Pos.Common;
    using CoreCli;
    #endregion
    ///<summary>Реализует прикладное состояние ViewModel Редактора цен</summary>
    public class FuelPricesEditorViewModel : DocumentEditorViewModel<PriceCell> {
        #region Fields

        /// <summary>
        /// Taken from Screen.FuelPriceDocument. Every editor, command and grid row in this view
        /// model reads or writes this one document.
        /// </summary>
        private readonly IFuelPriceDocument m_FuelPriceDocument;
        private readonly IFuelKindsManager m_FuelKindsManager;
        private readonly IPayModeManager m_PayModeManager;
        private readonly IFuelPricesDocumentScreen m_Screen;
        private readonly IBackgroundMeasurableEditorWithStatusFactory m_MeasurableEditorWithStatusFactory;
        private readonly IGkValueEditorFactory m_ValueEditorWithStatusFactory;
        private readonly IItemsCollectionViewFactory m_AsyncItemsCollectionViewFactory;
        private readonly ILog m_Log;
        private readonly IGasKitNavigation m_GasKitNavigation;
        private readonly IDispatcherService m_DispatcherService;
        private readonly IGasKitStatusService m_GasKitStatusService;

        /// <summary>
        /// Drop-down state for the date picker. Init sets it to false, and the OpenDatePicker and
        /// CloseDatePicker commands toggle it.
        /// </summary>
        private readonly DispatcherEditableValue<bool?> m_IsDropDownOpen = new DispatcherEditableValue<bool?>();
        /// <summary>
        /// Written only by UpdateCurrentApplyMode. The ApplyModes view uses it as its current item.
        /// </summary>
        private readonly ValidatableValue<ApplyMode> m_CurrentApplyMode = new ValidatableValue<ApplyMode>();
        /// <summary>
        /// True only when the document's flags give ApplyMode.JustInTime, so the apply date can be
        /// entered only in that mode.
        /// </summary>
        private readonly DispatcherEditableValue<bool> m_IsApplyDateTimePickerVisible = new DispatcherEditableValue<bool>();

        private readonly IUserRightsManager m_UserRightsManager;

        #endregion

        #region Constructor

        public FuelPricesEditorViewModel(
            IFuelPricesDocumentScreen Screen,
            IFuelKindsManager FuelKindsManager,
            IPayModeManager PayModeManager,
            IUserRightsManager UserRightsManager,
            IBackgroundMeasurableEditorWithStatusFactory
                MeasurableEditorWithStatusFactory,
            IGkCommandFactory GkCommandFactory,
            IGkValueEditorFactory ValueEditorWithStatusFactory,
            IItemsCollectionViewFactory AsyncItemsCollectionViewFactory,
            IExecutorWithStatusFactory ExecutorWithStatusFactory,
            IGasKitNavigation GasKitNavigation,
            IDispatcherService DispatcherService,
            IGasKitStatusService GasKitStatusService,
            IMessageService MessageService,
            ISoundEffectService SoundEffectService,
            ILog Log)
            : base(
            Screen.FuelPriceDocument,
            UserRightsManager,
            ExecutorWithStatusFactory,
            MessageService,
            SoundEffectService,
            Log)
        {

            // Log is checked before the trace region opens because m_Log is built from it. The
            // remaining arguments are checked inside the region.
            Argument.IsNotNull("Log", Log);
            
            m_Log = CreateLog(Log);

            using (m_Log.TraceRegion("ctor")) {

                #region Arguments checking

                Argument.IsNotNull("Screen", Screen);
                Argument.IsNotNull("Screen.FuelPriceDocument", Screen.FuelPriceDocument);
                Argument.IsNotNull("FuelKindsManager", FuelKindsManager);
                Argument.IsNotNull("PayModeManager", PayModeManager);
                Argument.IsNotNull("UserRightsManager", UserRightsManager);
                Argument.IsNotNull("MeasurableEditorWithStatusFactory", MeasurableEditorWithStatusFactory);
                Argument.IsNotNull("GkCommandFactory", GkCommandFactory);
                Argument.IsNotNull("ValueEditorWithStatusFactory", ValueEditorWithStatusFactory);
                Argument.IsNotNull("AsyncItemsCollectionViewFactory", AsyncItemsCollectionViewFactory);
                Argument.IsNotNull("GasKitNavigation", GasKitNavigation);
                Argument.IsNotNull("DispatcherService", DispatcherService);
                Argument.IsNotNull("GasKitStatusService", GasKitStatusService);

                #endregion

                m_Screen = Screen;
                m_FuelPriceDocument = Screen.FuelPriceDocument;
                m_FuelKindsManager = FuelKindsManager;
                m_PayModeManager = PayModeManager;
                m_MeasurableEditorWithStatusFactory = MeasurableEditorWithStatusFactory;
                m_ValueEditorWithStatusFactory = ValueEditorWithStatusFactory;

                m_AsyncItemsCollectionViewFactory = AsyncItemsCollectionViewFactory;

                m_GasKitNavigation = GasKitNavigation;
                m_DispatcherService = DispatcherService;
                m_GasKitStatusService = GasKitStatusService;
                m_UserRightsManager = UserRightsManager;

                // Commands are registered before Init. Init then builds the editors, reads the
                // current apply mode, fills the grid and may take the document over.
                InitCommands(GkCommandFactory);
                Init();
            }
        }
        #endregion
        #region Implementation of ICloseQueryEntry
        /// <summary>
        /// Any edit still open in the grid is committed before the base closing logic runs.
        /// PricesEditGrid is null until SetEditorGrid supplies a control.
        /// </summary>
        protected override void OnClosing() {
            if (PricesEditGrid != null) {
                PricesEditGrid.CommitEditing();
            }
            base.OnClosing();
        }

        /// <summary>
        /// Undoes every subscription made in Init and InitPrices, with the same null checks.
        /// Without this, the document and the fuel kinds manager would keep calling into a closed
        /// view model.
        /// </summary>
        protected override void OnClosed(bool? Result) {
            //Приведу в порядок PayModesBinding
            if (m_FuelPriceDocument.PayModesBinding != null) {
                m_FuelPriceDocument.PayModesBinding.CollectionChanged -= PayModesBindingOnCollectionChanged;
            }

            //Приведу в порядок FuelKinds
            if (m_FuelKindsManager.Items != null) {
                m_FuelKindsManager.Items.CollectionChanged -= FuelKindsOnCollectionChanged;
            }

            // ToList takes a copy because CleanUpRowColntroller removes each controller from
            // RowControllers. Enumerating the live collection while it changes would throw.
            RowControllers.ToList().ForEach(CleanUpRowColntroller);
            Prices.Clear();


            if (m_FuelPriceDocument.IsApplyImmediately != null) {
                m_FuelPriceDocument.IsApplyImmediately.ValueChanged -= OnIsApplyImmediatelyValueChanged;
            }

            if (m_FuelPriceDocument.IsApplyInShiftChange != null) {
                m_FuelPriceDocument.IsApplyInShiftChange.ValueChanged -= OnIsApplyInShiftChangeValueChanged;
            }

            base.OnClosed(Result);
        }
        #endregion
        #region Entry

        #region Fields On Left panel
        /// <summary>
        /// Built in Init. Like the other left panel editors, it shows the document's value and
        /// writes edits through the matching document setter.
        /// </summary>
        public CoreCs.Values.common.ValueEditor.IValueEditor<string> OrderNumber { get; private set; }

        public CoreCs.Values.common.ValueEditor.IValueEditor<System.Nullable<System.DateTime>> OrderDate {
            get;
            private set;
        }

        public CoreCs.Values.common.ValueEditor.IValueEditor<System.Nullable<bool>> IsApplyImmediately {
            get;
            private set;
        }
        
        public CoreCs.Values.common.ValueEditor.IValueEditor<System.Nullable<bool>> IsApplyInShiftChange {
            get;
            private set;
        }
        
        public CoreCs.Values.common.ValueEditor.IValueEditor<System.Nullable<System.DateTime>> ApplyDate {
            get;
            private set;
        }

        public CoreCs.Values.common.ValueEditor.IValueEditor<string> Comment {
            get;
            private set;
        }

        #endregion

        #region Fields For DateTimePicker control
        /// <summary>
        /// Returns the manager's own collection, so the view sees additions and removals as they
        /// happen.
        /// </summary>
        public ObservableCollection<IFuelKind> FuelKinds {
            get { return m_FuelKindsManager.Items; }
        }
        #endregion

        #region BaseDocument fields
        /// <summary>
        /// Pass-through to the document's value; no state is held here.
        /// </summary>
        public IValue<bool?> IsActivated {
            get { return m_FuelPriceDocument.IsActivated; }
        }

        public IValue<bool?> IsExternCreator
        {
            get { return m_FuelPriceDocument.IsExternCreator; }
        }

        public IValue<bool?> IsDocumentMine
        {
            get { return m_FuelPriceDocument.IsDocumentMine; }
        }
        
        #endregion


        #region For controls

        /// <summary>
        /// Holds every ApplyMode enum value. Its current item follows CurrentApplyMode, and
        /// choosing an item calls SetApplyMode.
        /// </summary>
        public IItemsCollectionView<ApplyMode> ApplyModes { get; private set; }

        public IValue<bool?> IsDropDownOpen {
            get { return m_IsDropDownOpen; }
        }

        public IValue<ApplyMode> CurrentApplyMode{
            get { return m_CurrentApplyMode; }
        }

        public IValue<bool> IsApplyDateTimePickerVisible {
            get { return m_IsApplyDateTimePickerVisible; }
        }

        #endregion

        #region Grid Prices
        /// <summary>
        /// Flat list of row objects taken from all row controllers, cash and non-cash alike. AddRow
        /// lets in only rows with more than one member.
        /// </summary>
        public ObservableCollection<ObservableDynamicObject> Prices {
            get;
            private set;
        }

        /// <summary>
        /// One controller per pay mode binding of the document, in the order they were added.
        /// </summary>
        public ObservableCollection<PricesGridEditorController> RowControllers { get; private set; }

        /// <summary>
        /// Stays null until SetEditorGrid receives a non-null control.
        /// </summary>
        public IGkDataGrid<PriceCell> PricesEditGrid { get; set; }

        #endregion

        #region Command StartEditing
        public ICommand StartEditing { get; private set; }
        #endregion
        #region Command CancelEditing
        /// <summary>
        /// Bound to OnStopEditingExecute. Failures are reported under
        /// GkEvents.GkDataGrid_CancelEditing.
        /// </summary>
        public ICommand CancelEditing { get; private set; }
        #endregion
        #region Command OpenDatePicker
        public ICommand OpenDatePicker { get; private set; }
        #endregion
        #region Command CloseDatePicker
        public ICommand CloseDatePicker { get; private set; }
        #endregion
        
        #endregion


        #region Editor
        #region Init

        /// <summary>
        /// Every editor pairs a document value with its setter and a name. It reports failures as
        /// Blocking status messages under the matching GkEvents value and uses the default async
        /// mode.
        /// </summary>
        private void Init() {
            m_IsDropDownOpen.Value = false;

            OrderNumber = m_ValueEditorWithStatusFactory
                .Create<string>(m_FuelPriceDocument.OrderNumber, Param => m_FuelPriceDocument.SetOrderNumber(Param), "FuelPriceDocument_SetOrderNumber")
                .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.FuelPriceDocument_SetOrderNumber, Result))
                .Async(default(EditorAsyncMode))
                .Build();

            OrderDate = m_ValueEditorWithStatusFactory
                .Create<DateTime?>(m_FuelPriceDocument.OrderDate, Param => m_FuelPriceDocument.SetOrderDate(Param), "FuelPriceDocument_SetOrderDate")
                .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.FuelPriceDocument_SetOrderDate, Result))
                .Async(default(EditorAsyncMode))
                .Build();

            IsApplyImmediately = m_ValueEditorWithStatusFactory
                .Create<bool?>(m_FuelPriceDocument.IsApplyImmediately, Param => m_FuelPriceDocument.SetIsApplyImmediately(Param), "FuelPriceDocument_SetIsApplyImmediately")
                .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.FuelPriceDocument_SetIsApplyImmediately, Result))
                .Async(default(EditorAsyncMode))
                .Build();

            IsApplyInShiftChange = m_ValueEditorWithStatusFactory
                .Create<bool?>(m_FuelPriceDocument.IsApplyInShiftChange, Param => m_FuelPriceDocument.SetIsApplyInShiftChange(Param), "FuelPriceDocument_SetIsApplyInShiftChange")
                .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.FuelPriceDocument_SetIsApplyInShiftChange, Result))
                .Async(default(EditorAsyncMode))
                .Build();

            ApplyDate = m_ValueEditorWithStatusFactory
                .Create<DateTime?>(m_FuelPriceDocument.ApplyDate, Param => m_FuelPriceDocument.SetApplyDate(Param), "FuelPriceDocument_SetApplyDate")
                .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.FuelPriceDocument_SetApplyDate, Result))
                .Async(default(EditorAsyncMode))
                .Build();

            Comment = m_ValueEditorWithStatusFactory
                .Create<string>(m_FuelPriceDocument.Comment, Param => m_FuelPriceDocument.SetComment(Param), "FuelPriceDocument_SetComment")
                .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.FuelPriceDocument_SetComment, Result))
                .Async(default(EditorAsyncMode))
                .Build();

            // Changes to either flag, from this view or elsewhere, recompute CurrentApplyMode. The
            // handlers are removed in OnClosed.
            if (m_FuelPriceDocument.IsApplyImmediately != null) {
                m_FuelPriceDocument.IsApplyImmediately.ValueChanged += OnIsApplyImmediatelyValueChanged;
            }

            if (m_FuelPriceDocument.IsApplyInShiftChange != null) {
                m_FuelPriceDocument.IsApplyInShiftChange.ValueChanged += OnIsApplyInShiftChangeValueChanged;
            }

            // Runs before ApplyModes is built, so the view opens with the mode the document
            // already has.
            UpdateCurrentApplyMode();

            IList<ApplyMode> applyModes = EnumItemsListGenerator.GetItems<ApplyMode>(null);
            ApplyModes = m_AsyncItemsCollectionViewFactory
                .Create<ApplyMode, ApplyMode>(applyModes, CurrentApplyMode, Item => Item, SetApplyMode, "SetApplyMode")
                .Async(default(EditorAsyncMode))
                .Build();

            // The grid is filled after the header editors exist. CheckBradetoDocOwner then runs
            // last, once everything it might affect is set up.
            InitPrices();
            CheckBradetoDocOwner();
        }

        /// <summary>
        /// Registers the grid editing and date picker commands, plus the async apply and discard
        /// commands for the document.
        /// </summary>
        private void InitCommands(IGkCommandFactory GkCommandFactory) {
            #region StartEditing

            // Failures are reported as Blocking status under GkEvents.GkDataGrid_StartEditing.
            RegisterCommand(
                StartEditing = GkCommandFactory.CreateCommand(
                    OnStartEditingExecute, "StartEditing")
                    .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.GkDataGrid_StartEditing, Result))
                    .Build(),
                null);

            #endregion //StartEditing

            #region CancelEditing

            RegisterCommand(
                CancelEditing = GkCommandFactory.CreateCommand(OnStopEditingExecute, "CancelEditing")
                    .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.GkDataGrid_CancelEditing, Result))
                    .Build(),
                null);
            
            #endregion //CancelEditing

            #region OpenDatePicker
            RegisterCommand(
                OpenDatePicker = GkCommandFactory.CreateCommand(OnOpenDatePickerExecute, "OpenDatePicker")
                    .Build(),
                null);

            #endregion //OpenDatePicker

            #region CloseDatePicker
            RegisterCommand(
                CloseDatePicker = GkCommandFactory.CreateCommand(OnCloseDatePickerExecute, "CloseDatePicker")
                    .Build(),
                null);

            #endregion //CloseDatePicker


            // At execution, the document is wrapped in FuelPriceDocumentData for both the
            // can-execute check and the handler. A refused run is reported under
            // FuelPriceDocument_ApplyDocument. Availability is re-evaluated when CanStopEditing
            // changes, and the user is asked to confirm before the apply runs.
            RegisterCommand(
                ApplyChanges = GkCommandFactory
                    .CreateAsyncCommand(() => new FuelPriceDocumentData(m_FuelPriceDocument), OnApplyChangesExecute, "ApplyFuelPrices")
                    .CanExecute(OnApplyChangesCanExecute, (Param, Result) => OnForbiddenCommandExecuteWithParam(Param, Result, GkEvents.FuelPriceDocument_ApplyDocument), Depends().On(m_FuelPriceDocument.CanStopEditing))
                    .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.FuelPriceDocument_ApplyDocument, Result))
                    .WithConfirmation(UIMessages.Document_ApplyDocument)
                    .Build(), null);

            // Availability is re-evaluated when IsEditingBegun or IsDocumentMine changes, the two
            // values that OnCancelChangesCanExecute checks. The user confirms the discard before
            // it runs.
            RegisterCommand(
                CancelChanges = GkCommandFactory
                    .CreateAsyncCommand(() => new FuelPriceDocumentData(m_FuelPriceDocument), OnCancelChangesExecute, "CancelFuelPricesChanges")
                    .CanExecute(OnCancelChangesCanExecute, (Param, Result) => OnForbiddenCommandExecuteWithParam(Param, Result, GkEvents.FuelPriceDocument_DiscardDocument), Depends().On(m_FuelPriceDocument.IsEditingBegun).On(m_FuelPriceDocument.IsDocumentMine))
                    .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.FuelPriceDocument_DiscardDocument, Result))
                    .WithConfirmation(UIMessages.Document_DiscardDocument)
                    .Build(), null);
        }

        /// <summary>
        /// A wrapper with no document gives ResCode.WrongArg. Otherwise the document is applied and
        /// its result returned as is, whether or not navigation follows.
        /// </summary>
        private CoreCli.Result OnApplyChangesExecute(FuelPriceDocumentData Data) {
            if (Data.Document == null) {
                Logs.Warning(m_Log, "OnApplyChangesExecute(): Data.Document == null");
                return ResCode.WrongArg;
            }
            Logs.Trace(m_Log, "Apply document");
            var result = Data.Document.ApplyDocument();
            if (result) {
                Logs.Trace(m_Log, "Document is ready - OpenCurrentFuelPrices()");
                // Navigation back is queued on the dispatcher instead of being run inside the
                // async command handler.
                m_DispatcherService.BeginInvoke(() => OpenCurrentFuelPrices(GkEvents.FuelPriceDocument_ApplyDocument));
            }
            Logs.Info(m_Log, "ApplyDocument Result: {0}", result);
            return result;
        }

        /// <summary>
        /// Goes back through navigation. On failure, the caller's event is shown as Background
        /// status, so apply and discard failures are told apart.
        /// </summary>
        private CoreCli.Result OpenCurrentFuelPrices(GkEvents GkEvent) {
            CoreCli.Result res = m_GasKitNavigation.Back();
            if (!res) {
                Logs.Warning(m_Log, "Can't open FuelPricesScreen");
                m_GasKitStatusService.ShowStatus(new MessageData<GkEvents>(SeverityLevels.Background, GkEvent, res));
            }
            return res;
        }
        
        /// <summary>
        /// Mirrors OnApplyChangesExecute, but calls DiscardDocument and reports under
        /// FuelPriceDocument_DiscardDocument.
        /// </summary>
        private CoreCli.Result OnCancelChangesExecute(FuelPriceDocumentData Data) {
            if (Data.Document == null) {
                Logs.Warning(m_Log, "OnCancelChangesExecute(): Data.Document == null");
                return ResCode.WrongArg;
            }
            Logs.Trace(m_Log, "Discard document");
            var result = Data.Document.DiscardDocument();
            if (result) {
                Logs.Trace(m_Log, "Document changes canceled - OpenCurrentFuelPrices()");
                m_DispatcherService.BeginInvoke(() => OpenCurrentFuelPrices(GkEvents.FuelPriceDocument_DiscardDocument));
            }
            Logs.Info(m_Log, "CancelChanges Result: {0}", result);
            return result;
        }

        private CoreCli.Result OnOpenDatePickerExecute() {
            m_IsDropDownOpen.Value = true;
            return ResCode.Ok;
        }

        private CoreCli.Result OnCloseDatePickerExecute() {
            m_IsDropDownOpen.Value = false;
            return ResCode.Ok;
        }

        /// <summary>
        /// Checks run in a fixed order and the first failure is returned. For example, a document
        /// that was already applied and is not the user's gives Document_IsWasApply, not
        /// Document_IsNotMyDocument.
        /// </summary>
        private CoreCli.Result OnApplyChangesCanExecute(FuelPriceDocumentData Data)
        {
            if (m_FuelPriceDocument.IsWasApply.GetVal())
            {
                return ResCode.Document_IsWasApply;
            }

            if (m_FuelPriceDocument.IsFatalError.GetVal())
            {
                return ResCode.Document_IsFatalError;
            }

           
            if (!m_FuelPriceDocument.IsDocumentMine.GetVal())
            {
                return ResCode.Document_IsNotMyDocument;
            }
            
            if (!m_FuelPriceDocument.CanStopEditing.GetVal())
            {
                return ResCode.Document_CanNotStopEditing;
            }

            return ResCode.Ok;
        }

        /// <summary>
        /// Ownership is checked before editing state. A document that is neither the user's nor
        /// being edited therefore gives Document_IsNotMyDocument.
        /// </summary>
        private CoreCli.Result OnCancelChangesCanExecute(FuelPriceDocumentData Data) {
            
            if (!m_FuelPriceDocument.IsDocumentMine.GetVal()) {
                return ResCode.Document_IsNotMyDocument;
            }

            if (!m_FuelPriceDocument.IsEditingBegun.GetVal()) {
                return ResCode.Document_IsNotEdited;
            }

            return ResCode.Ok;
        }
        #endregion //Init
                
        #region Handlers

        #region Правка видов оплат

        /// <summary>
        /// Both collections are created before CreateDataGrid, which clears and fills them. Later
        /// additions and removals in the bindings or the fuel kinds reach the grid only through the
        /// handlers subscribed here.
        /// </summary>
        private void InitPrices() {
            RowControllers = new ObservableCollection<PricesGridEditorController>();
            Prices = new ObservableCollection<ObservableDynamicObject>();
            CreateDataGrid();

            if (m_FuelPriceDocument.PayModesBinding != null) {
                m_FuelPriceDocument.PayModesBinding.CollectionChanged += PayModesBindingOnCollectionChanged;
            }

            if (m_FuelKindsManager.Items != null) {
                m_FuelKindsManager.Items.CollectionChanged += FuelKindsOnCollectionChanged;
            }
        }

        /// <summary>
        /// Rebuilds the whole grid. Every existing controller is cleaned up, Prices is emptied, and
        /// one controller is created per pay mode binding in the document's order.
        /// </summary>
        private void CreateDataGrid() {

            RowControllers.ToList().ForEach(CleanUpRowColntroller);
            Prices.Clear();

            foreach (var payMode in m_FuelPriceDocument.PayModesBinding) {
                AddRowController(payMode);
            }
        }

        /// <summary>
        /// Adds a placeholder controller backed by NullPayModeBinding, but only while no controller
        /// exists, so it never sits next to real rows.
        /// </summary>
        private void AddEmptyRowController() {
            if (RowControllers.Count == 0) {
                AddRowController(new NullPayModeBinding());
            }
        }

        /// <summary>
        /// A null binding is logged and skipped. Otherwise the controller is registered as a
        /// disposable, which CleanUpRowColntroller pairs with DestroyDisposable. Its rows are
        /// watched, then its current rows are added.
        /// </summary>
        private void AddRowController(IPayModeBinding PayModeBinding) {

            if (PayModeBinding == null) {
                Logs.Error(m_Log, "[FuelPricesEditorViewModel]: AddRowController(PayModeBinding) - PayModeBinding == null. Неьзя добавить строку в грид, если нет вида оплаты, соответствующего этой строке");
                return;
            }

            PricesGridEditorController newRowController = new PricesGridEditorController(PayModeBinding, m_FuelKindsManager, m_PayModeManager, m_MeasurableEditorWithStatusFactory, m_Log);
            RegisterDisposable(newRowController);
            
            // Subscribing here lets a later replacement of either row object swap the matching
            // entry in Prices.
            newRowController.CashRow.PropertyChanged += RowOnValueChanged;
            newRowController.NonCashRow.PropertyChanged += RowOnValueChanged;
           
            if (newRowController.CashRow.GetVal() != null) {
                AddRow(newRowController.CashRow.GetVal());
            }

            if (newRowController.NonCashRow.GetVal() != null) {
                AddRow(newRowController.NonCashRow.GetVal());
            }
            
            RowControllers.Add(newRowController);
        }

        /// <summary>
        /// Reacts only to Catel's advanced args for the "Value" property. The old row is removed
        /// and the new row added, each only when meaningful. For example, if CashRow changes from
        /// row A to row B, A leaves Prices and B joins it if it has more than one member.
        /// </summary>
        private void RowOnValueChanged(object Sender, EventArgs Args) {
            var arg = Args as Catel.Data.AdvancedPropertyChangedEventArgs;
            if (arg == null) {
                return;
            }
            
            if (arg.PropertyName != "Value") {
                return;
            }

            if (arg.IsOldValueMeaningful && arg.OldValue is ObservableDynamicObject) {
                RemoveRow(arg.OldValue as ObservableDynamicObject);
            }

            if (arg.IsNewValueMeaningful && arg.NewValue is ObservableDynamicObject) {
                AddRow(arg.NewValue as ObservableDynamicObject);
            }
        }
        
        /// <summary>
        /// Count() walks the row's members. A row with one member or none is kept out of the grid.
        /// </summary>
        private void AddRow(ObservableDynamicObject Row) {
            if (Row.Count() > 1) {
                Prices.Add(Row);
            }
        }

        /// <summary>
        /// Rows rejected by AddRow, or already removed, are not in Prices, so membership is checked
        /// before removal.
        /// </summary>
        private void RemoveRow(ObservableDynamicObject Row) {
            if (Prices.Contains(Row)) {
                Prices.Remove(Row);
            }
        }

        /// <summary>
        /// A Replace event carries both lists: new bindings get controllers first, then the
        /// controllers of the old ones are cleaned up. A Reset event carries neither list and
        /// leaves the grid unchanged.
        /// </summary>
        private void PayModesBindingOnCollectionChanged(object Sender, NotifyCollectionChangedEventArgs Args) {
            if (Args.NewItems != null) {
                AddDataGridRows(Args);
            }
            if (Args.OldItems != null) {
                RemoveDataGridRows(Args);
            }
            
        }

        /// <summary>
        /// Each added binding gets its own controller, appended after the existing ones.
        /// </summary>
        private void AddDataGridRows(NotifyCollectionChangedEventArgs Args) {
            IEnumerable<IPayModeBinding> listPayMenuItems = Args.NewItems.Cast<IPayModeBinding>();

            if (listPayMenuItems == null) {
                Logs.Warning(m_Log, "[FuelPricesEditorViewModel]: Update пришел от списка видов оплат из Документа редактирования цен,но при этом он не смог скастить его к IEnumerable<IPayModeBinding> - это странно!!!  ");
                return;
            }

            foreach (var payMode in listPayMenuItems) {
                AddRowController(payMode);
            }
        }

        /// <summary>
        /// A controller is matched to each removed binding by PayModeId equal to the binding's Id.
        /// Only the first match is cleaned up, and a binding with no match is ignored.
        /// </summary>
        private void RemoveDataGridRows(NotifyCollectionChangedEventArgs Args) {
            IEnumerable<IPayModeBinding> listPayMenuItems = Args.OldItems.Cast<IPayModeBinding>();

            if (listPayMenuItems == null) {
                Logs.Warning(m_Log, "[FuelPricesEditorViewModel]: Update пришел от списка видов оплат из Документа редактирования цен,но при этом он не смог скастить его к IEnumerable<IPayModeBinding> - это странно!!!  ");
                return;
            }

            foreach (var payMode in listPayMenuItems) {
                //Нужно удалить строку
                var controllerToClean = RowControllers.FirstOrDefault(Row => Row.PayModeId == payMode.Id);
                if (controllerToClean != null) {
                    CleanUpRowColntroller(controllerToClean);
                }
            }
            
        }

        /// <summary>
        /// Handlers are detached first, so a later row change cannot put a row back into Prices.
        /// Then the rows are removed, the controller is destroyed through the base, and it is
        /// dropped from RowControllers.
        /// </summary>
        private void CleanUpRowColntroller(PricesGridEditorController Controller) {
            Controller.CashRow.PropertyChanged -= RowOnValueChanged;
            Controller.NonCashRow.PropertyChanged -= RowOnValueChanged;

            if (Controller.CashRow.GetVal() != null) {
                RemoveRow(Controller.CashRow.GetVal());
            }

            if (Controller.NonCashRow.GetVal() != null) {
                RemoveRow(Controller.NonCashRow.GetVal());
            }

            DestroyDisposable(Controller);
        
            RowControllers.Remove(Controller);
        }
        #endregion

        #region Правка видов топлива (List Prices - left panel)
        /// <summary>
        /// Added fuel kinds rebuild the whole grid, while removed ones drop a column from every
        /// controller by fuel kind Id. A Replace event does both, in that order.
        /// </summary>
        private void FuelKindsOnCollectionChanged(object Sender, NotifyCollectionChangedEventArgs Args) {
            if (Args.NewItems != null) {
                AddDataGridColumns();
            }

            if (Args.OldItems != null) {
                RemoveDataGridColumns(Args);
            }

        }

        /// <summary>
        /// Adding a fuel kind rebuilds every controller and row from the current bindings instead
        /// of inserting a column into existing rows.
        /// </summary>
        private void AddDataGridColumns() {
            CreateDataGrid();
        }

        /// <summary>
        /// Each removed fuel kind is passed by Id to every row controller, so the column goes from
        /// all rows.
        /// </summary>
        private void RemoveDataGridColumns(NotifyCollectionChangedEventArgs Args) {
            IEnumerable<IFuelKind> fuelKinds = Args.OldItems.Cast<IFuelKind>();

            if (fuelKinds == null) {
                Logs.Warning(m_Log, "[FuelPricesEditorViewModel]: Update пришел от списка видов топлива из Менеджера видов топлива,но при этом он не смог скастить его к IEnumerable<IFuelKind> - это странно!!!  ");
                return;
            }

            foreach (var fuelKind in fuelKinds) {
                //Нужно удалить колонку
                foreach (var row in RowControllers) {
                    row.RemoveFuelKindColumn(fuelKind.Id);
                }
            }
        }
        #endregion

        #endregion
        
        #endregion

        #region Nested Types

        /// <summary>
        /// Acts only on an externally created document whose UserId is invalid. It also needs the
        /// gk_BradetoDocOwner permission with access granted before calling TakeMeDocument. An
        /// external document with a valid user, or a missing permission, leaves the document
        /// untouched.
        /// </summary>
        private void CheckBradetoDocOwner()
        {
            if (!m_FuelPriceDocument.IsExternCreator.GetVal() || m_FuelPriceDocument.UserId.Value.IsValid)
            {
                return;
            }
            IUserPermission permission = m_UserRightsManager.HasPermission(VelveTo.AccessManager.TAccessPermissions.gk_BradetoDocOwner);
            if (permission == null  || !permission.HasAccess.GetVal())
            {
                return;
            }
            TakeMeDocument();
        }

        /// <summary>
        /// Tells the base class which permission governs taking this kind of document over.
        /// </summary>
        protected override VelveTo.AccessManager.TAccessPermissions GetDocumentReholdPermissionKind()
        {
            return VelveTo.AccessManager.TAccessPermissions.gk_RouteDocToMeGasPrice;
        }

        /// <summary>
        /// Carries the document from the command's data factory to the can-execute check and the
        /// execute handler. A default instance has a null Document, which both execute handlers
        /// reject with WrongArg.
        /// </summary>
        private struct FuelPriceDocumentData {

            public IFuelPriceDocument Document {
                get;
                private set;
            }

            public FuelPriceDocumentData(IFuelPriceDocument Document) : this() {
                this.Document = Document;
            }
        }

        /// <summary>
        /// Placeholder binding used by AddEmptyRowController. Its Ids are invalid, both price flags
        /// come from m_ValueNullableBoolFalse, Prices starts empty, and both Update overloads do
        /// nothing.
        /// </summary>
        private class NullPayModeBinding : NullModelBase, IPayModeBinding {

            public NullPayModeBinding() {
                Prices = new ObservableCollection<IFuelPrice>();
            }

            public Id<CPayMode> Id {
                get { return Id<CPayMode>.Invalid; }
            }

            public Id<CDocument> DocumentId {
                get { return Id<CDocument>.Invalid; }
            }

            public IValue<bool?> IsNeedPriceCash {
                get { return m_ValueNullableBoolFalse; }
            }

            public IValue<bool?> IsNeedPriceNonCash {
                get { return m_ValueNullableBoolFalse; }
            }

            public ObservableCollection<IFuelPrice> Prices {
                get;
                private set;
            }

            public event EventHandler<EventArgs> Updated = delegate { };

            public void Update() {
            }

            public void Update(VelveTo.ItemsListChangedData UpdateData) {
            }
        }

        #endregion


        #region Вспомогательные методы

        /// <summary>
        /// Writes the document flags for the chosen mode and returns the result of one setter.
        /// Immediately returns the result of setting IsApplyImmediately to true. ToBetweenShifts
        /// clears IsApplyImmediately but returns only the shift change result. JustInTime returns
        /// the result of setting ApplyDate to now, then clears the shift change flag. A failure is
        /// also shown as Background status.
        /// </summary>
        private CoreCli.Result SetApplyMode(ApplyMode Param) {

            CoreCli.Result res;

            switch (Param) {
                    case ApplyMode.Immediately:
                    res = m_FuelPriceDocument.SetIsApplyImmediately(true);
                    break;
                    case ApplyMode.ToBetweenShifts:
                    m_FuelPriceDocument.SetIsApplyImmediately(false);
                    res = m_FuelPriceDocument.SetIsApplyInShiftChange(true);
                    break;
                    case ApplyMode.JustInTime:
                    res = m_FuelPriceDocument.SetApplyDate(DateTime.Now);
                    m_FuelPriceDocument.SetIsApplyInShiftChange(false);
                    break;
                // Any ApplyMode value not handled above is logged and gives WrongArg.
                default:
                    res = ResCode.WrongArg;
                    Logs.Error(m_Log, "Unhandled FuelPriceDocument ApplyMode: {0}", Param);
                    break;
            }

            if (!res) {
                m_GasKitStatusService.ShowStatus(new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.FuelPricesEditorViewModel_SetApplyMode, res));
            }

            return res;
        }

        /// <summary>
        /// The document change fires the flag handlers, which recompute the mode, so
        /// CurrentApplyMode is never set directly from the user's choice.
        /// </summary>
        private void OnIsApplyInShiftChangeValueChanged(object Sender, EventArgs E) {
            UpdateCurrentApplyMode();
        }

        private void OnIsApplyImmediatelyValueChanged(object Sender, EventArgs Args)
        {
            UpdateCurrentApplyMode();
        }

        /// <summary>
        /// Immediate beats shift change, which beats just in time. For example, immediate false
        /// with shift change true gives ToBetweenShifts with the picker hidden, and both false
        /// gives JustInTime with the picker shown. If either flag object is null, this logs an
        /// error and leaves the mode as it was.
        /// </summary>
        private void UpdateCurrentApplyMode()
        {
            if (m_FuelPriceDocument.IsApplyImmediately == null)
            {
                Logs.Error(m_Log, "Invalid Parametes: FuelPriceDocument.IsApplyImmediately is null");
                return;
            }
            
            if (m_FuelPriceDocument.IsApplyInShiftChange == null) {
                Logs.Error(m_Log, "Invalid Parametes: FuelPriceDocument.IsApplyInShiftChange is null");
                return;
            }

            if (m_FuelPriceDocument.IsApplyImmediately.GetVal()) {
                m_CurrentApplyMode.Value = ApplyMode.Immediately;
                m_IsApplyDateTimePickerVisible.Value = false;
                return;
            } 

            if (m_FuelPriceDocument.IsApplyInShiftChange.GetVal()) {
                m_CurrentApplyMode.Value = ApplyMode.ToBetweenShifts;
                m_IsApplyDateTimePickerVisible.Value = false;
                return;
            } 

            m_CurrentApplyMode.Value = ApplyMode.JustInTime;
            m_IsApplyDateTimePickerVisible.Value = true;

        }
        #endregion
        #region IEditableApplicationState Members

        /// <summary>
        /// A null control is ignored, so a grid set earlier is kept.
        /// </summary>
        protected override void SetEditorGrid(IGkDataGrid<PriceCell> PricesEditGridControl) {
            if (PricesEditGridControl == null) {
                return;
            }
            PricesEditGrid = PricesEditGridControl;
        }
        #endregion
    }
}
