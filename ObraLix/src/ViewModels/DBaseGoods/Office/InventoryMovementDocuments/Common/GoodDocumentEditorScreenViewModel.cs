/*
 * Backs the screen that edits one goods document, such as an inventory movement document, together
 * with its item grid. The editor screen supplies the document manager, goods list and department
 * list. The view model exposes commands to start, commit and cancel row editing, apply or discard
 * the document, add and remove items, open a good's history and print. Their can-execute checks
 * combine the user's edit permission with the document's editing and ownership flags, so
 * Initialize must run before any of them is evaluated. When a grid row enters edit mode, a goods
 * picker is built over the allowed goods and subclasses refresh their own item editors; leaving
 * edit mode clears them. On closing, handlers are detached and an activated or unmodified document
 * is discarded.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Catel;
using Catel.Collections;
using Catel.Data;
using Catel.MVVM;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Collections;
using CoreCs.Collections.impl;
using CoreCs.Comparers;
using CoreCs.Events;
using CoreCs.Services;
using CoreCs.Tasks.Executor;
using CoreCs.Units.common.v2.Editor;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using VelveTo.AccessManager;
using VelveTo.Configurator;
using VelveTo.Office.Goods.InventoryList;
using ObraLix.Models.Common;
using ObraLix.Models.DBaseGoods.Manager;
using ObraLix.Models.DBaseGoods.Office.Goods;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Departments;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Goods;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Nodes;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;
using ObraLix.Models.DBaseGoods.Office.Goods.PrintData;
using ObraLix.Models.TheChief;
using ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;
using ObraLix.Screens.Navigation;
using ObraLix.Services.GkStatus;
using ObraLix.Services.IPleaseWaitService;
using ObraLix.Services.Message;
using ObraLix.Services.SoundEffectService;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.RePrice;
using ObraLix.ViewModels.Helpers;
using ObraLix.ViewModels.Helpers.impl;
using ObraLix.ViewModels.Pos.AdditionalCommands;
using Infralution.Localization.Wpf;
using LibCommonCs.Values.ValueEditor.factories;
using LibCsBaseControls.ValidationNavigationService;
using LibCsControls;
using LibCsMvvm.Commands;
using LibCsServices.KeyboardNavigation;
using CommandExecutedEventArgs = LibCsMvvm.Commands.CommandExecutedEventArgs;

namespace ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Common
{
    // Logs here is the log helper, not the namespace ObraLix.ViewModels.DBaseGoods.Office.Logs.
    using Logs = CoreCli.Log.Logs;

    /// <summary>
    /// Класс - модель представления документа товарной номенклатуры
    /// </summary>
    public abstract partial class GoodDocumentEditorScreenViewModel<TDocument, TItem, TDocItem> : GkViewModelBase,
        IGoodDocumentEditorAdditionalCommands<TDocument, TItem>
        where TDocument : class, IGoodDocument<TItem>
        where TItem : class, IGoodDocumentItem
        where TDocItem : GoodDocumentItemData<TItem>
    {
        #region Private fields

        /// <summary>
        /// Исполнитель команды взятия в работу документа
        /// </summary>
        private readonly IExecutor<TDocument, Result> m_TakeDocumentExecutor;

        /// <summary>
        /// Исполнитель команды удаления документа
        /// </summary>
        private readonly IExecutor<GoodDocumentData, Result> m_RemoveDocumentExecutor;

        #endregion

        #region Property definitions

        /// <summary>
        /// Регистрируем свойство Документ
        /// </summary>
        public static readonly PropertyData GoodDocumentProperty =
            RegisterProperty<GoodDocumentEditorScreenViewModel<TDocument, TItem, TDocItem>, TDocument>(
                x => x.GoodDocument);

        /// <summary>
        /// Экземпляр IItemsCollectionMapping для отображения товарных позиций
        /// </summary>
        private ObservableCollectionMapper<TDocItem, IGoodDocumentItem> m_GoodDocumentItems;

        /// <summary>
        /// Регистрируем свойство для отображения текущего товарного справочника
        /// </summary>
        public static readonly PropertyData CurrentGoodEditorProperty =
            RegisterProperty("CurrentGoodEditor", typeof(IItemsCollectionView<IGoodData>));

        /// <summary>
        /// Property registration
        /// </summary>
        public static readonly PropertyData FullyInitializedProperty =
            RegisterProperty<bool>("FullyInitialized", typeof(bool), false);

        /// <summary>
        /// Property registration
        /// </summary>
        public static readonly PropertyData GoodDocumentEditorScreenProperty =
            RegisterProperty("GoodDocumentEditorScreen", typeof(IGoodDocumentEditorScreen<TDocument, TItem>));

        #endregion

        #region Private and protected fields

        private readonly IDBaseGoodsManager m_DBaseGoodsManager;
        private readonly IUserRightsManager m_UserRightsManager;

        /// <summary>
        /// Менеджер печатных форм для товарных документов
        /// </summary>
        protected readonly IDocumentPrintFormsManager m_DocumentPrintFormsManager;

        protected readonly IGkCommandFactory m_GkCommandFactory;
        private readonly IAsyncExecutorFactory m_ExecutorFactory;
        private readonly IGasKitNavigation m_GasKitNavigation;
        private readonly IMessageService m_MessageService;
        private readonly IValidationNavigationService m_ValidationNavigationService;
        protected readonly CoreCli.Log.ILog m_Log;
        private readonly IGoodDocumentManager<TDocument, TItem> m_DocumentManager;
        /// <summary>
        /// Assigned in Initialize and read without a null test by every can-execute check, so none
        /// of those checks may run before Initialize.
        /// </summary>
        private IUserPermission m_EditPermission;
        /// <summary>
        /// Goods that the picker had selected when the editors were last cleared; it is handed to
        /// the GoodsInfo of the next row that enters edit mode.
        /// </summary>
        private IGoodData m_LastSelectedGoods;
        /// <summary>
        /// Filtered view over GoodsList.Items that hides goods of service departments; created on
        /// first need in GetAvailableGoods, registered for disposal and then reused.
        /// </summary>
        private FilteredCollection<IGoodData> m_OnlyGoodsList;
        private readonly IDepartmentList m_DepartmentList;
        private readonly ISoundEffectService m_SoundEffectService;
        protected readonly IDispatcherService m_DispatcherService;
        private readonly IGasKitStatusService m_GasKitStatusService;

        #endregion

        #region Dependency Props

        /// <summary>
        /// Public and settable, unlike the other factories; the constructor fills it with the
        /// checked instance.
        /// </summary>
        public IPleaseWaitService PleaseWaitService { get; set; }

        protected IExecutorWithStatusFactory ExecutorWithStatusFactory { get; private set; }

        protected IValueEditorFactory ValueEditorFactory { get; private set; }

        protected IAsyncMeasurableEditorFactory MeasurableEditorFactory { get; private set; }

        protected IItemsCollectionViewFactory ItemsCollectionViewFactory { get; private set; }

        #endregion

        #region Constructor

        /// <summary>
        /// Stores the services, ties the view model to the screen's document manager and builds the
        /// two background executors; Initialize must still run before the commands are usable.
        /// </summary>
        protected GoodDocumentEditorScreenViewModel(IGoodDocumentEditorScreen<TDocument, TItem> GoodDocumentEditorScreen,
                                                    IDBaseGoodsManager DBaseGoodsManager,
                                                    IUserRightsManager UserRightsManager,
                                                    IDocumentPrintFormsManager DocumentPrintFormsManager,
                                                    IValueEditorFactory ValueEditorFactory,
                                                    IAsyncMeasurableEditorFactory MeasurableEditorFactory,
                                                    IItemsCollectionViewFactory ItemsCollectionViewFactory,
                                                    IExecutorWithStatusFactory ExecutorWithStatusFactory,
                                                    IGkCommandFactory GkCommandFactory,
                                                    IPleaseWaitService PleaseWaitService,
                                                    IAsyncExecutorFactory ExecutorFactory,
                                                    IGasKitNavigation GasKitNavigation,
                                                    IMessageService MessageService,
                                                    IValidationNavigationService ValidationNavigationService,
                                                    ISoundEffectService SoundEffectService,
                                                    IDispatcherService DispatcherService,
                                                    IGasKitStatusService GasKitStatusService,
                                                    CoreCli.Log.ILog Log)
        {
            // Catel's Argument.IsNotNull throws ArgumentNullException, so a missing checked
            // dependency fails here rather than on first use.
            Argument.IsNotNull("DocumentPrintFormsManager", DocumentPrintFormsManager);
            Argument.IsNotNull("DBaseGoodsManager", DBaseGoodsManager);
            Argument.IsNotNull("GoodDocumentEditorScreen", GoodDocumentEditorScreen);
            Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);
            Argument.IsNotNull("MeasurableEditorFactory", MeasurableEditorFactory);
            Argument.IsNotNull("IItemsCollectionViewFactory", ItemsCollectionViewFactory);
            Argument.IsNotNull("ExecutorWithStatusFactory", ExecutorWithStatusFactory);
            Argument.IsNotNull("PleaseWaitService", PleaseWaitService);
            Argument.IsNotNull("Log", Log);
            Argument.IsNotNull("ExecutorFactory", ExecutorFactory);
            Argument.IsNotNull("GasKitNavigation", GasKitNavigation);
            Argument.IsNotNull("MessageService", MessageService);
            Argument.IsNotNull("Log", Log);
            Argument.IsNotNull("ValidationNavigationService", ValidationNavigationService);
            Argument.IsNotNull("SoundEffectService", SoundEffectService);
            Argument.IsNotNull("DispatcherService", DispatcherService);
            Argument.IsNotNull("GasKitStatusService", GasKitStatusService);

            m_DBaseGoodsManager = DBaseGoodsManager;
            m_UserRightsManager = UserRightsManager;
            m_DocumentPrintFormsManager = DocumentPrintFormsManager;
            m_GkCommandFactory = GkCommandFactory;
            m_ExecutorFactory = ExecutorFactory;
            m_GasKitNavigation = GasKitNavigation;
            m_MessageService = MessageService;
            m_ValidationNavigationService = ValidationNavigationService;
            m_SoundEffectService = SoundEffectService;
            m_DispatcherService = DispatcherService;
            m_GasKitStatusService = GasKitStatusService;
            // The class logs through the logger returned by CreateLog, not through the one passed
            // in.
            m_Log = CreateLog(Log);

            this.ItemsCollectionViewFactory = ItemsCollectionViewFactory;
            this.MeasurableEditorFactory = MeasurableEditorFactory;
            this.ValueEditorFactory = ValueEditorFactory;
            this.ExecutorWithStatusFactory = ExecutorWithStatusFactory;
            this.PleaseWaitService = PleaseWaitService;

            // The manager comes from the screen, so the screen must already be set up with it; the
            // Deleted subscription made next is removed again in OnClosing.
            m_DocumentManager = GoodDocumentEditorScreen.GoodDocumentManager;
            m_DocumentManager.Deleted += GoodDocumentManagerOnDeleted;

            // Created empty; AddPrintCommand adds entries only to a list that a caller passes in.
            PrintFormCommands = new ObservableCollection<AdditionalCommandWrapper>();
            this.GoodDocumentEditorScreen = GoodDocumentEditorScreen;
            // GoodsList feeds both the goods picker and the good history screen; DepartmentList is
            // used only to recognise service goods.
            GoodsList = GoodDocumentEditorScreen.GoodsList;
            m_DepartmentList = GoodDocumentEditorScreen.DepartmentList;

            // Taking the document runs through a status-reporting executor; its result is turned
            // into a Blocking-level TakeDocument message, so the outcome is shown to the user.
            m_TakeDocumentExecutor = ExecutorWithStatusFactory.Create<TDocument>(
                TakeDocumentProc,
                Res => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.TakeDocument, Res),
                "TakeDocument");
            // Discarding uses a plain async executor with no status message; OnClosing is its only
            // caller shown.
            m_RemoveDocumentExecutor = ExecutorFactory.Create<GoodDocumentData>(RemoveDocumentProc, "RemoveDocument");
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Execute
        /// </summary>
        /// <param name="Doc"></param>
        private Result TakeDocumentProc(TDocument Doc)
        {
            // A null document yields InvalidCommandParameters instead of a call to ChangeOwner.
            if (Doc == null)
            {
                return Result.InvalidCommandParameters;
            }
            return Doc.ChangeOwner();
        }

        /// <summary>
        /// Execute
        /// </summary>
        /// <param name="GoodDocumentData"></param>
        private Result RemoveDocumentProc(GoodDocumentData GoodDocumentData)
        {
            // Relies on the caller passing a non-null document; OnClosing checks GoodDocument
            // before it runs this.
            TDocument doc = GoodDocumentData.GoodDocument;
            return doc.DiscardDocument();
        }

        #endregion

        #region Start/Stop editing

        /// <summary>
        /// Gets or sets the StartEditing command (auto generated).
        /// </summary>
        public ICommand StartEditing { get; private set; }

        /// <summary>
        /// Acts as a toggle: on a row being edited it commits the edit, otherwise it starts one.
        /// The same command therefore both opens and confirms a row.
        /// </summary>
        private Result OnStartEditingExecute()
        {
            // The grid arrives later through SetDocumentItemsGrid; until then the command reports
            // DataCorrupted.
            if (DocumentItemsGrid == null)
            {
                return Result.DataCorrupted;
            }
            if (DocumentItemsGrid.IsEditing)
            {
                DocumentItemsGrid.CommitEditing();
            }
            else
            {
                DocumentItemsGrid.StartEditing();
            }
            return Result.Success;

            
        }

        /// <summary>
        /// Gets or sets the CancelEditing command (auto generated).
        /// </summary>
        public ICommand CancelEditing { get; private set; }

        /// <summary>
        /// Two-stage escape: the first call cancels an open row edit, and a call with no edit open
        /// leaves for the manager screen.
        /// </summary>
        private Result OnStopEditingExecute()
        {
            if (DocumentItemsGrid == null)
            {
                return Result.DataCorrupted;
            }
            if (DocumentItemsGrid.IsEditing)
            {
                DocumentItemsGrid.CancelEditing();
            }
            else
            {
                GoodDocumentEditorScreen.OpenManagerScreen();
            }
            return Result.Success;
        }
        #endregion

        #region Apply/Discard document

        /// <summary>
        /// Gets or sets the ApplyDocument command (auto generated).
        /// </summary>
        public ICommand ApplyDocument { get; private set; }

        /// <summary>
        /// Applies the document and, only on a Result that converts to true, goes back to the
        /// previous screen. The Result is logged and returned either way.
        /// </summary>
        private Result OnApplyDocumentExecute(GoodDocumentData Data)
        {
            if (Data.GoodDocument == null)
            {
                Logs.Warning(m_Log, @"OnApplyDocumentExecute(): Data.GoodDocument == null");
                return Result.DataCorrupted;
            }
            Logs.Trace(m_Log, @"Apply document");
            TDocument doc = Data.GoodDocument;
            Result applyResult = doc.ApplyDocument();
            if (applyResult)
            {
                Logs.Trace(m_Log, @"Document is ready - OpenGoodDocumentsJournalScreen()");
                // BeginInvoke queues the navigation on the dispatcher, so this method logs and
                // returns its Result before the screen changes.
                m_DispatcherService.BeginInvoke(() => { OpenGoodDocumentsJournalScreen(GkEvents.CardsDocument_ApplyDocument); });
            }
            Logs.Info(m_Log, @"ApplyDocument Result: {0}", applyResult);
            return applyResult;
        }

        /// <summary>
        /// The checks run in a fixed order and the first failure becomes the reason. With no edit
        /// permission, for example, InsufficientRights is returned even if editing has not begun.
        /// Compared with OnCanEditCanExecute, it also requires CanStopEditing. The passed Data is
        /// ignored; the current GoodDocument is read.
        /// </summary>
        private Result OnApplyDocumentCanExecute(GoodDocumentData Data)
        {
            if (!m_EditPermission.HasAccess.Value)
            {
                return Result.InsufficientRights;
            }
            if (!GoodDocument.IsEditingBegun.GetVal())
            {
                return Result.StateIsAlreadySet;
            }
            if (!GoodDocument.IsDocumentMine.GetVal())
            {
                return Result.InvalidOwner;
            }
            if (!GoodDocument.CanStopEditing.GetVal())
            {
                return Result.WaitingForAnotherProcessEnd;
            }
            return Result.Success;
        }


        /// <summary>
        /// Gets or sets the DiscardDocument command (auto generated).
        /// </summary>
        public ICommand DiscardDocument { get; private set; }

        /// <summary>
        /// Same shape as OnApplyDocumentExecute, but calls DiscardDocument and reports the discard
        /// event if navigation back fails.
        /// </summary>
        private Result OnDiscardDocumentExecute(GoodDocumentData Data)
        {
            if (Data.GoodDocument == null)
            {
                Logs.Warning(m_Log, @"OnDiscardDocumentExecute(): Data.GoodDocument == null");
                return Result.DataCorrupted;
            }
            Logs.Trace(m_Log, @"Discard document");
            TDocument doc = Data.GoodDocument;
            Result cancelEditingResult = doc.DiscardDocument();
            if (cancelEditingResult)
            {
                Logs.Trace(m_Log, @"Document changes canceled - OpenGoodDocumentsJournalScreen()");
                m_DispatcherService.BeginInvoke(() => { OpenGoodDocumentsJournalScreen(GkEvents.Documents_Goods_Documents_DiscardDocument); });
            }
            Logs.Info(m_Log, @"DiscardDocument Result: {0}", cancelEditingResult);
            return cancelEditingResult;
        }
        #endregion

        #region Document items
        /// <summary>
        /// Gets or sets the AddItem command (auto generated).
        /// </summary>
        public ICommand AddItem { get; private set; }

        /// <summary>
        /// The new item's id is not used here; AddItemOnGkCommandExecuted later selects the last
        /// available row and moves focus to it.
        /// </summary>
        private Result OnAddItemExecute(GoodDocumentData Data)
        {
            Id<CMisc> itemId;
            return GoodDocument.AddItem(out itemId);
        }

        /// <summary>
        /// Shared edit gate: permission, then editing begun, then ownership. OnCanRemoveCanExecute
        /// builds on it, and OnCanCloseCanExecute repeats the same three checks.
        /// </summary>
        private Result OnCanEditCanExecute(GoodDocumentData Data)
        {
            if (!m_EditPermission.HasAccess.Value)
            {
                return Result.InsufficientRights;
            }
            if (!GoodDocument.IsEditingBegun.GetVal())
            {
                return Result.StateIsAlreadySet;
            }
            if (!GoodDocument.IsDocumentMine.GetVal())
            {
                return Result.InvalidOwner;
            }
            return Result.Success;
        }

        /// <summary>
        /// Gets or sets the RemoveItem command (auto generated).
        /// </summary>
        public ICommand RemoveItem { get; private set; }

        /// <summary>
        /// Параметр валидации команды RemoveItem
        /// </summary>
        private struct RemoveItemCommandData
        {
            /// <summary>
            /// Идентификатор удаляемой товарной позиции
            /// </summary>
            public Id<CMisc> SelectedItemId { get; private set; }

            /// <summary>
            /// Документ, которому принадлежит товарная позиция
            /// </summary>
            public TDocument GoodDocument { get; private set; }

            /// <summary>
            /// With a null SelectedItem the id keeps its default value, and OnRemoveItemExecute
            /// then checks whether that id converts to true.
            /// </summary>
            public RemoveItemCommandData(TItem SelectedItem, TDocument GoodDocument)
                : this()
            {
                this.GoodDocument = GoodDocument;
                if (SelectedItem != null)
                {
                    SelectedItemId = SelectedItem.Id;
                }
            }
        }

        private Result OnRemoveItemExecute(RemoveItemCommandData Data)
        {
            // The id is tested before the document, so a command with nothing to remove reports
            // Success even when the document is null.
            if (!Data.SelectedItemId)
            {
                return Result.Success;
            }
            if (Data.GoodDocument == null)
            {
                Logs.Warning(m_Log, @"OnRemoveItemExecute(): Data.Document == null");
                return Result.DataCorrupted;
            }
            return Data.GoodDocument.RemoveItem(Data.SelectedItemId);
        }

        /// <summary>
        /// The command parameter is ignored: the edit checks run on the current GoodDocument, and a
        /// row must also be selected. With no selection the result is DataCorrupted, which disables
        /// the command.
        /// </summary>
        private Result OnCanRemoveCanExecute(RemoveItemCommandData Data)
        {
            Result result = OnCanEditCanExecute(new GoodDocumentData(GoodDocument));
            if (!result)
            {
                return result;
            }
            return SelectedItem != null ? Result.Success : Result.DataCorrupted;
        }
        #endregion

        #region Open manager

        /// <summary>
        /// Gets or sets the OpenManager command (auto generated).
        /// </summary>
        public ICommand OpenManager { get; private set; }

        /// <summary>
        /// Goes to the manager screen without touching the document; any open row edit is left as
        /// it is.
        /// </summary>
        private Result OnOpenManagerExecute()
        {
            return GoodDocumentEditorScreen.OpenManagerScreen();
        }

        /// <summary>
        /// Same three checks, in the same order, as OnCanEditCanExecute.
        /// </summary>
        private Result OnCanCloseCanExecute(GoodDocumentData Data)
        {
            if (!m_EditPermission.HasAccess.Value)
            {
                return Result.InsufficientRights;
            }
            if (!GoodDocument.IsEditingBegun.GetVal())
            {
                return Result.StateIsAlreadySet;
            }
            if (!GoodDocument.IsDocumentMine.GetVal())
            {
                return Result.InvalidOwner;
            }
            return Result.Success;
        }
        #endregion

        #region Open good history
        /// <summary>
        /// Gets or sets the OpenGoodHistory command (auto generated).
        /// </summary>
        public ICommand OpenGoodHistory { get; private set; }

        /// <summary>
        /// Enabled only when a row is selected and its good article is valid.
        /// UpdateOpenGoodHistoryCommandDependencies makes sure this is asked again when that
        /// article changes.
        /// </summary>
        private Result OnOpenGoodHistoryCanExecute()
        {
            return SelectedItem != null && SelectedItem.GoodArticle.GetVal().IsValid
                       ? Result.Success
                       : Result.DataCorrupted;
        }

        /// <summary>
        /// Repeats the can-execute test and returns NothingToDo instead of opening a screen when it
        /// fails.
        /// </summary>
        private Result OnOpenGoodHistoryExecute()
        {
            if (SelectedItem == null || !SelectedItem.GoodArticle.GetVal().IsValid)
            {
                return Result.NothingToDo;
            }
            // The history screen receives the article as an id together with the same goods list
            // the picker uses.
            return GoodDocumentEditorScreen.OpenGoodHistoryScreen(SelectedItem.GoodArticle.GetVal().ToId(), GoodsList);
        }
        #endregion

        #region Print document

        /// <summary>
        /// Gets or sets the PrintDocument command (auto generated).
        /// </summary>
        public ICommand PrintDocument { get; private set; }

        /// <summary>
        /// Each document type builds its own printout.
        /// </summary>
        protected abstract Result OnPrintDocumentExecute();

        #endregion

        #region SelectedItem dependencies update
        /// <summary>
        /// Rebuilds what triggers OpenGoodHistory's can-execute. It always depends on the
        /// SelectedItem property, and with a row selected also on that row's GoodArticle value. It
        /// has to be called again after the selection changes, or the command would keep watching
        /// the old row's article.
        /// </summary>
        private void UpdateOpenGoodHistoryCommandDependencies()
        {
            if (SelectedItem == null)
            {
                OpenGoodHistory.UpdateCanExecuteDepends(Depends().On(this, x => x.SelectedItem));
                return;
            }
            OpenGoodHistory.UpdateCanExecuteDepends(Depends().On(this, x => x.SelectedItem).
                On(SelectedItem.GoodArticle));
        }
        #endregion

        #region Document value editors

        /// <summary>
        /// Редактктор номера документа
        /// </summary>
        public IValueEditor<string> DocNum { get; private set; }

        /// <summary>
        /// Редактор комментария документа
        /// </summary>
        public IValueEditor<string> Comment { get; private set; }

        /// <summary>
        /// Редактор состояния алармов
        /// </summary>
        public IValue<AlarmStates> AlarmState { get; private set; }
        #endregion

        #region Business logic

        /// <summary>
        /// Gets or sets the GoodDocumentEditorScreen property value (auto generated).
        /// </summary>
        [Model]
        public IGoodDocumentEditorScreen<TDocument, TItem> GoodDocumentEditorScreen
        {
            get { return GetValue<IGoodDocumentEditorScreen<TDocument, TItem>>(GoodDocumentEditorScreenProperty); }
            set { SetValue(GoodDocumentEditorScreenProperty, value); }
        }

        /// <summary>
        /// Gets or sets the Document property value (auto generated).
        /// </summary>
        public TDocument GoodDocument
        {
            get { return GetValue<TDocument>(GoodDocumentProperty); }
            private set { SetValue(GoodDocumentProperty, value); }
        }

        /// <summary>
        /// Очищает все доступные редакторы
        /// </summary>
        private void ClearEditors()
        {
            // The picker's selection is saved before the picker is dropped, so the next GoodsInfo
            // can show the last chosen goods; subclass editors are cleared afterwards.
            if (CurrentGoodEditor != null)
            {
                m_LastSelectedGoods = CurrentGoodEditor.Selected;
            }
            CurrentGoodEditor = null;
            ClearDocumentItemEditors();
        }

        /// <summary>
        /// Список товаров для документа
        /// </summary>
        protected IGoodsList GoodsList { get; private set; }

        /// <summary>
        /// Gets or sets the DocumentItems property value (auto generated).
        /// </summary>
        public IItemsCollectionView<TDocItem> DocumentItems { get; private set; }

        /// <summary>
        /// Re-evaluates RemoveItem whenever the document's editing and ownership flags or the
        /// selection change. It reads GoodDocument, so the document must already be set.
        /// </summary>
        private void UpdateRemoveItemCommandDependencies()
        {
            if (SelectedItem == null)
            {
                RemoveItem.UpdateCanExecuteDepends(Depends()
                    .On(GoodDocument.CanStartEditing)
                    .On(GoodDocument.CanCaptureEditing)
                    .On(GoodDocument.IsEditingBegun)
                    .On(GoodDocument.IsDocumentMine)
                    .On(this, x => x.SelectedItem));
                return;
            }
            RemoveItem.UpdateCanExecuteDepends(Depends()
                .On(GoodDocument.CanStartEditing)
                .On(GoodDocument.CanCaptureEditing)
                .On(GoodDocument.IsEditingBegun)
                .On(GoodDocument.IsDocumentMine)
                .On(this, x => x.SelectedItem));
        }
        #endregion

        #region Goods editors

        /// <summary>
        /// Gets or sets the CurrentGoodEditor property value (auto generated).
        /// </summary>
        public IItemsCollectionView<IGoodData> CurrentGoodEditor
        {
            get { return GetValue<IItemsCollectionView<IGoodData>>(CurrentGoodEditorProperty); }
            private set { SetValue(CurrentGoodEditorProperty, value); }
        }
        #endregion

        /// <summary>
        /// Инициализировали (если <c>true</c>) или нет (если <c>false</c>)
        /// </summary>
        public bool FullyInitialized
        {
            get { return GetValue<bool>(FullyInitializedProperty); }
            private set { SetValue(FullyInitializedProperty, value); }
        }

        /// <summary>
        /// Гляделка для редактирования товарных позиций документа
        /// </summary>
        public IGkDataGrid<TDocItem> DocumentItemsGrid { get; set; }

        /// <summary>
        /// Информация о свойствах текущего товара
        /// </summary>
        public GoodsInfo CurrentGoodsInfo { get; private set; }

        /// <summary>
        /// Выбранный в данный момент товар
        /// </summary>
        protected TItem SelectedItem
        {
            get
            {
                // Unwraps the grid's row wrapper to the document item. The result is null with no
                // selection, and reading it needs DocumentItems to be set.
                return DocumentItems.Selected == null ? null : DocumentItems.Selected.GoodDocumentItem;

            }
        }

        /// <summary>
        /// Интерфейс для навигации приложения
        /// </summary>
        protected IGasKitNavigation GasKitNavigation
        {
            get { return m_GasKitNavigation; }
        }

        private bool m_IsMiscControlOpen;

        /// <summary>
        /// Открыто ли окно ввода кода товара
        /// </summary>
        public bool IsMiscControlOpen
        {
            get { return m_IsMiscControlOpen; }
            // Raises the change notification on every assignment, including one that keeps the
            // same value.
            set
            {
                m_IsMiscControlOpen = value;
                RaisePropertyChanged("IsMiscControlOpen");
            }
        }

        /// <summary>
        /// Возвращает коллекцию узлов дерева без узла текущего кассового сервера
        /// </summary>
        /// <param name="Nodes">Нефильтрованная коллекция узлов</param>
        /// <param name="CurrentStationNumber">Номер текущей станции</param>
        /// <param name="NodeTypeFilter">Типы узлов, которые попадут в результирующую коллекцию</param>
        /// <returns>Коллекция узлов дерева без узла кассового сервера</returns>
        internal static FilteredCollection<INodeData> GetNodesWithoutCurrentStation(
            ObservableCollection<INodeData> Nodes, IValue<int?> CurrentStationNumber, params TNodeTypes[] NodeTypeFilter)
        {
            // Keeps nodes whose type is in NodeTypeFilter and whose id differs from the current
            // station number, sorted by ascending id. For example, nodes 1, 2 and 3 of allowed
            // types with current station 2 give 1 and 3. An empty type filter lets no node
            // through. The lambda holds the IValue itself, so a later station number is used
            // whenever the filter runs again.
            return new FilteredCollection<INodeData>(Nodes)
            {
                Filter = (Data => Data.Id.GetValue() != CurrentStationNumber.Value && NodeTypeFilter.Contains(Data.NodeType.GetVal())),
                Comparer = new CustomComparer<INodeData>((Data1, Data2) => Data1.Id.GetValue().CompareTo(Data2.Id.GetValue()))
            };
        }

        /// <summary>
        /// The permission is fetched before Init and the base initialization, since the can-execute
        /// checks dereference m_EditPermission.
        /// </summary>
        protected override Task Initialize()
        {
            m_EditPermission = m_UserRightsManager.HasPermission(GetDocumentEditPermissionKind());
            Init();
            return base.Initialize();
        }

        /// <summary>
        /// Offers to take over a document the user does not own and that is not activated. Without
        /// rehold permission, a document that has an owner is left alone, and an ownerless one
        /// needs edit permission. With rehold permission, or in the ownerless case that passes, a
        /// document that has an owner or is a Gk document needs a confirmation; any other document
        /// is taken silently. For example, another user's document plus rehold permission leads to
        /// the question, and Yes runs the take executor.
        /// </summary>
        private void CheckDocumentOwner()
        {
            if (GoodDocument == null)
            {
                return;
            }
            if (GoodDocument.IsDocumentMine.GetVal() || GoodDocument.IsActivated.GetVal())
            {
                return;
            }
            IUserPermission rehold = m_UserRightsManager.HasPermission(GetDocumentReholdPermissionKind());
            if (rehold == null || !rehold.HasAccess.Value)
            {
                if (GoodDocument.UserId.GetVal().IsValid)
                {
                    return;
                }
                IUserPermission edit = m_UserRightsManager.HasPermission(GetDocumentEditPermissionKind());
                if (edit == null || !edit.HasAccess.Value)
                {
                    return;
                }
            }
            if (GoodDocument.IsGkDoc.GetVal() || GoodDocument.UserId.GetVal().IsValid)
            {
                // The dialog opens with Yes focused, and only that answer runs the take executor.
                if (m_MessageService.ShowDialog(ResourceEnumConverter.ConvertToString(GkEvents.TakeDocumentQuestion), FocusElement.Yes))
                {
                    m_TakeDocumentExecutor.Run(GoodDocument);
                }
            }
            else
            {
                m_TakeDocumentExecutor.Run(GoodDocument);
            }
        }

        /// <summary>
        /// Hook for subclasses; the base does nothing.
        /// </summary>
        protected virtual void OnInit()
        {
        }

        /// <summary>
        /// Null by default.
        /// </summary>
        protected virtual IList<AdditionalCommandWrapper> GetAdditionalPrintFormCommands()
        {
            return null;
        }

        #region Additional print form commands 

        /// <summary>
        /// Дополнительные команды для печатных форм
        /// </summary>
        public ObservableCollection<AdditionalCommandWrapper> PrintFormCommands { get; private set; }
        #endregion

        #region Good document permissions

        /// <summary>
        /// The permission kind that lets the user take over a document owned by someone else; read
        /// by CheckDocumentOwner.
        /// </summary>
        protected abstract TAccessPermissions GetDocumentReholdPermissionKind();

        /// <summary>
        /// The permission kind behind m_EditPermission and the ownerless branch of
        /// CheckDocumentOwner.
        /// </summary>
        protected abstract TAccessPermissions GetDocumentEditPermissionKind();

        #endregion

        #region DocumentItemsGrid ISetter and events

        /// <summary>
        /// A null control is ignored and the current grid is kept. The handler is moved from the
        /// old grid to the new one, so events are received from one grid only. Validation is
        /// registered here only if DocumentItems already exists.
        /// </summary>
        public void SetDocumentItemsGrid(IGkDataGrid<TDocItem> DocumentItemsGridControl)
        {
            if (DocumentItemsGridControl == null)
            {
                return;
            }
            if (DocumentItemsGrid != null)
            {
                DocumentItemsGrid.IsEditingChanged -= DocumentItemsGridOnIsEditingChanged;
            }
            DocumentItemsGrid = DocumentItemsGridControl;
            DocumentItemsGrid.IsEditingChanged += DocumentItemsGridOnIsEditingChanged;
            if (DocumentItems != null)
            {
                AddItemsValidation();
            }
        }


        /// <summary>
        /// Beeps and builds the editors only when a row with an item enters edit mode; leaving edit
        /// mode, or an event without an item, clears them.
        /// </summary>
        private void DocumentItemsGridOnIsEditingChanged(object Sender,
                                                        GkDataGridIsEditingArgs<TDocItem> DataGridIsEditingArgs)
        {
            if (DataGridIsEditingArgs.IsEditing && DataGridIsEditingArgs.Item != null)
            {
                m_SoundEffectService.PlaySoundEffect(TSoundEffects.Beep_5);
                UpdateEditors(DataGridIsEditingArgs.Item.GoodDocumentItem);
            }
            else
            {
                ClearEditors();
            }
        }

        /// <summary>
        /// Builds an async picker bound to the item's GoodArticle. Each goods maps to its office
        /// good number, and null maps to Num.Invalid. A choice is written back through SetGood.
        /// GoodsInfo then pairs the new picker with the goods remembered from the previous row
        /// before the subclass editors are updated.
        /// </summary>
        private void UpdateEditors(TItem Item)
        {
            ObservableCollection<IGoodData> availableGoods = GetAvailableGoods();
            CurrentGoodEditor = ItemsCollectionViewFactory.Create(availableGoods,
                                                                    Item.GoodArticle,
                                                                    Good => Good != null ? Good.Id.ConvertTo<CGoods, COfficeGood>().ToNum() : Num<COfficeGood>.Invalid,
                                                                    Id => SetGood(Item, Id),
                                                                    "SetGoodArticle").
                Async().WithFallBackSupport().
                Build();
            CurrentGoodsInfo = new GoodsInfo(CurrentGoodEditor, m_LastSelectedGoods);
            UpdateDocumentItemEditors(Item);
        }

        /// <summary>
        /// Returns the full goods list when the document allows services. Otherwise it returns the
        /// filtered view, creating it once and reassigning its filter on each call.
        /// </summary>
        private ObservableCollection<IGoodData> GetAvailableGoods()
        {
            if (DocumentWithServices())
            {
                return GoodsList.Items;
            }
            if (m_OnlyGoodsList == null)
            {
                RegisterDisposable(m_OnlyGoodsList = new FilteredCollection<IGoodData>(GoodsList.Items));
            }
            m_OnlyGoodsList.Filter = FilterOutServiceItem;
            return m_OnlyGoodsList;
        }

        /// <summary>
        /// Decides whether goods of service departments are offered in the picker.
        /// </summary>
        protected abstract Boolean DocumentWithServices();

        /// <summary>
        /// Drops null goods, goods whose department is not found in the department list, and goods
        /// of service departments; everything else passes.
        /// </summary>
        private Boolean FilterOutServiceItem(IGoodData GoodData)
        {
            if (GoodData == null)
            {
                return false;
            }
            IDepartmentData department = m_DepartmentList.FindItem(GoodData.Department.Value);
            if (department == null || department.IsServiceTag.GetVal())
            {
                return false;
            }
            return true;
            
        }
        

        /// <summary>
        /// Wraps a document item in the row type shown by the grid.
        /// </summary>
        protected abstract TDocItem GetItemData(IGoodDocumentItem Item);

        /// <summary>
        /// An invalid number, such as the one the picker produces for a null goods, is ignored and
        /// reported as Success, so the item's article stays unchanged.
        /// </summary>
        private Result SetGood(TItem Item, Num<COfficeGood> Id)
        {
            if (!Id)
            {
                return Result.Success;
            }
            return Item.SetGoodArticle(Id);
        }

        /// <summary>
        /// Called through ValidationResultHelperFactory, registered in AddItemsValidation, to
        /// gather each row's validation problems.
        /// </summary>
        protected abstract void AddValidationItems(IValidationResultsHelper Helper, TDocItem Item);

        private readonly DispatcherEditableValue<TItem> m_SelectedItem = new DispatcherEditableValue<TItem>();

        /// <summary>
        /// Hook run after the goods picker is built for a row entering edit mode.
        /// </summary>
        protected virtual void UpdateDocumentItemEditors(TItem Item)
        {
        }

        /// <summary>
        /// Hook run when the row editors are dropped.
        /// </summary>
        protected virtual void ClearDocumentItemEditors()
        {
        }
        #endregion

        #region Document manager

        private void GoodDocumentManagerOnDeleted(object Sender,
                                                    ManagerItemChangeEventArg<TDocument>
                                                        ManagerItemChangeEventArg)
        {
        }
        #endregion

        /// <summary>
        /// Tears down in this order: leave the manager's Deleted event, clear the screen's
        /// document, commit any open row edit and detach from the grid, drop validation problems,
        /// and finally discard the document if needed.
        /// </summary>
        protected override void OnClosing()
        {
            m_DocumentManager.Deleted -= GoodDocumentManagerOnDeleted;
            GoodDocumentEditorScreen.SetDocument(null);
            if (DocumentItemsGrid != null)
            {
                // An open row edit is committed rather than cancelled when the screen closes.
                DocumentItemsGrid.CommitEditing();
                DocumentItemsGrid.IsEditingChanged -= DocumentItemsGridOnIsEditingChanged;
            }
            if (DocumentItems != null)
            {
                m_ValidationNavigationService.ClearItemsControlProblems(DocumentItems.Available);
            }
            // The document is discarded when it is activated or has no modified data. For example,
            // a document opened and closed untouched is discarded, while a modified, non-activated
            // one is kept.
            if (GoodDocument != null && (GoodDocument.IsActivated.GetVal() || !GoodDocument.IsStatusAnyDataModifyed.GetVal()))
            {
                m_RemoveDocumentExecutor.Run(new GoodDocumentData(GoodDocument));
            }
            base.OnClosing();
        }

        /// <summary>
        /// Registers validation for the visible rows, and navigating to a problem scrolls the grid
        /// to that row. It uses DocumentItemsGrid, so the grid must already be set.
        /// </summary>
        private void AddItemsValidation()
        {
            m_ValidationNavigationService.AddItemsControlProblems(DocumentItems.Available,
                                                                    Data => DocumentItemsGrid.ScrollIntoItem(Data),
                                                                    new ValidationResultHelperFactory<TDocItem>(
                                                                        AddValidationItems, m_Log));
        }

        //Переход в созданную запись                                                  
        private void AddItemOnGkCommandExecuted(object Sender, CommandExecutedEventArgs E)
        {
            //Перемещаем курсор и при этом переводим в режим редактирования
            DocumentItems.Selected = DocumentItems.Available.LastOrDefault();
            // LastOrDefault gives null on an empty list, so focus moves only when a row exists.
            if (DocumentItems.Selected != null)
            {
                DocumentItemsGrid.SetFocusToFirstCell(DocumentItems.Selected, true);
            }
        }

        /// <summary>
        /// Структура для хранения данных о документе
        /// </summary>
        private struct GoodDocumentData
        {
            /// <summary>
            /// Редактируемый документ
            /// </summary>
            public TDocument GoodDocument { get; private set; }

            /// <summary>
            /// Wraps the document so that commands receive it as a single parameter.
            /// </summary>
            public GoodDocumentData(TDocument GoodDocument)
                : this()
            {
                this.GoodDocument = GoodDocument;
            }
        }

        /// <summary>
        /// Navigates back; a failure is logged and shown as a Background-level status message with
        /// the given event and result.
        /// </summary>
        private Result OpenGoodDocumentsJournalScreen(GkEvents GkEvent)
        {
            Result result = m_GasKitNavigation.Back();
            if (!result)
            {
                Logs.Warning(m_Log, @"Can't open LocalProcessingCardsScreen");
                m_GasKitStatusService.ShowStatus(new MessageData<GkEvents>(SeverityLevels.Background, GkEvent, result));
            }
            return result;
        }

        /// <summary>
        /// A form that the print forms manager cannot find adds nothing. The JSON callback runs
        /// when the command executes, so it prints the document as it is at that moment.
        /// </summary>
        protected void AddPrintCommand(IList<AdditionalCommandWrapper> Commands, DocumentPrintForms Form)
        {
            IDocumentPrintForm printForm = m_DocumentPrintFormsManager.FindForm(Form);
            if (printForm == null)
            {
                return;
            }
            Commands.Add(new PrintFormAdditionalCommand(printForm, () => JsonGenerator(Form), GasKitNavigation, m_GkCommandFactory));
        }

        /// <summary>
        /// Returns an empty string when no JSON provider exists for the form and document type.
        /// </summary>
        private string JsonGenerator(DocumentPrintForms Form)
        {
            IJsonProvider json = PrintDataBuilder.GetJsonProvider<TDocument>(Form, GoodDocument);
            if (json == null)
            {
                return string.Empty;
            }
            return json.ToJson();
        }
    }
}
