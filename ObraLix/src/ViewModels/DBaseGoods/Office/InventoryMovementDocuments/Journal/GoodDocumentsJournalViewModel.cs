/*
 * Backs the goods documents journal. It joins completed goods documents and six kinds of movement
 * documents (re-price, write-off, move, inventory, supply, return) into one list of
 * IGoodDocumentInfo wrappers, filters that list by document type and date span, and keeps one
 * document selected. Initialize hands Init to a DBaseManagerLauncher, and Init builds the chain:
 * manager items, a per-kind filter dropping view-readonly documents (completed ones are not
 * filtered), a mapper, the composite collection, and finally the filtered collection exposed as
 * GoodDocuments. Init then builds the type list, the date-span list, the commands and the
 * selection. The screen object is both source and sink of the journal state: Init reads the saved
 * document, type and date span from it, and every later change is written back.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading.Tasks;
using Catel;
using Catel.Collections;
using Catel.Data;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Builders;
using CoreCs.Collections;
using CoreCs.Collections.impl;
using CoreCs.Events;
using CoreCs.Tasks.Executor;
using CoreCs.Values.common.Value;
using ObraLix.Models.Common;
using ObraLix.Models.DBaseGoods.Manager;
using ObraLix.Models.DBaseGoods.Office.Goods.CompletedGoodsDocuments;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Nodes;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Inventory;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Move;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.RePrice;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Return;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Supply;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.WriteOff;
using ObraLix.Models.TheChief;
using ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.Journal;
using ObraLix.Screens.Navigation;
using ObraLix.Services.GkStatus;
using ObraLix.Services.IPleaseWaitService;
using ObraLix.Services.Message;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Configuration.Helpers;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Journal.Data;
using LibCsControls;
using LibCsMvvm.Commands;

namespace ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Journal
{
    // Logs here is the log helper, not the namespace ObraLix.ViewModels.DBaseGoods.Office.Logs.
    using Logs = CoreCli.Log.Logs;

    [SuppressMessage("Microsoft.Maintainability", "CA1500:VariableNamesShouldNotMatchFieldNames")]
    public class GoodDocumentsJournalViewModel : GkViewModelBase
    {
        #region Fields
        /// <summary>
        /// Built by the base class's CreateLog from the injected log. Used for the warning in
        /// OnRemoveGoodsDocumentExecute and for the trace region in the SelectedDateRepresentation
        /// setter.
        /// </summary>
        private readonly ILog m_Log;

        /// <summary>
        /// Holds the journal state across calls. Init reads CurrentDocument,
        /// CurrentGoodDocumentType and CurrentDateRepresentation from it, and the Selected, type
        /// and date setters push each non-null new value back through its Set methods.
        /// </summary>
        private readonly IGoodDocumentsJournalScreen m_GoodDocumentsJournalScreen;
        private readonly IDBaseGoodsManager m_DBaseGoodsManager;
        private readonly ICompletedGoodsDocumentManager m_CompletedGoodsDocumentManager;
        /// <summary>
        /// Completed documents mapped to CompletedGoodDocumentInfo. Unlike the six lists below, it
        /// has no readonly filter in front of it. Each mapped info gets every document manager and
        /// the node list.
        /// </summary>
        private ObservableCollectionMapper<IGoodDocumentInfo, ICompletedGoodsDoc> m_CompletedDocumentsList;
        private readonly IRePriceGoodDocumentManager m_RePriceDocumentsManager;
        private readonly IWriteOffGoodDocumentManager m_WriteOffDocumentsManager;
        private readonly IMoveGoodDocumentManager m_MoveDocumentsManager;
        private readonly IInventoryGoodDocumentManager m_InventoryDocumentsManager;
        private readonly ISupplyGoodDocumentManager m_SupplyDocumentsManager;
        private readonly IReturnGoodDocumentManager m_ReturnDocumentsManager;

        /// <summary>
        /// The six mapped movement-document lists. Each is fed by a FilteredCollection that keeps
        /// only documents whose IsViewReadonlyMode is false. All are created and registered for
        /// disposal in InitCompositeGoodDocuments.
        /// </summary>
        private ObservableCollectionMapper<IGoodDocumentInfo, IRePriceGoodDocument> m_RePriceDocumentsList;
        private ObservableCollectionMapper<IGoodDocumentInfo, IWriteOffGoodDocument> m_WriteOffDocumentsList;
        private ObservableCollectionMapper<IGoodDocumentInfo, IMoveGoodDocument> m_MoveDocumentsList;
        private ObservableCollectionMapper<IGoodDocumentInfo, IInventoryGoodDocument> m_InventoryDocumentsList;
        private ObservableCollectionMapper<IGoodDocumentInfo, ISupplyGoodDocument> m_SupplyDocumentsList;
        private ObservableCollectionMapper<IGoodDocumentInfo, IReturnGoodDocument> m_ReturnDocumentsList;
        /// <summary>
        /// The seven mapped lists joined in the order InitCompositeGoodDocuments adds them, with
        /// completed documents first. Its Add notifications rebuild the date-span list.
        /// </summary>
        private CompositeObservableCollection<IGoodDocumentInfo> m_CompositeGoodDocuments;
        /// <summary>
        /// The composite list passed through NeedShowDocument and exposed as GoodDocuments. It
        /// stays null until Init runs, which is why OnClosing and RebuildFilteredGoodDocuments
        /// check it.
        /// </summary>
        private FilteredCollection<IGoodDocumentInfo> m_FilteredGoodDocuments;

        private readonly INodeList m_NodeList;

        /// <summary>
        /// Created in Initialize and disposed in OnClosing; it runs Init for the goods manager.
        /// </summary>
        private DBaseManagerLauncher m_DBaseDBaseManagerStarter;
        private readonly IGkCommandFactory m_GkCommandFactory;
        private readonly IGasKitNavigation m_GasKitNavigation;
        private readonly IAsyncExecutorFactory m_ExecutorFactory;
        private readonly IGasKitStatusService m_GasKitStatusService;
        private readonly ISystemInfo m_SystemInfo;
        private readonly IItemsCollectionViewFactory m_ItemsCollectionViewFactory;

        private bool m_IsMiscControlOpen;
        /// <summary>
        /// Current document-type filter read by NeedShowDocument. It is set only through
        /// SetSelectedGoodDocumentType, so the screen always receives the same value.
        /// </summary>
        private readonly DispatcherEditableValue<DocumentNameEnum> m_SelectedGoodDocumentType = new DispatcherEditableValue<DocumentNameEnum>();
        /// <summary>
        /// Флаг, указывающий, что сейчас выполняется инициализация.
        /// </summary>
        private bool m_InitInProgress;

        /// <summary>
        /// Backing list for FormattedAvailableDates. It is cleared and refilled as a whole by
        /// InitFormattedAvailableDatesList, never edited item by item.
        /// </summary>
        private readonly FastObservableCollection<IDateSpanRepresentation> m_FormattedAvailableDates = new FastObservableCollection<IDateSpanRepresentation>();
        #endregion Fields

        #region Constructors
        /// <summary>
        /// Only checks and stores dependencies; no collection, command or selection exists until
        /// Init runs, so GoodDocuments and the command properties are null before that. Catel's
        /// Argument.IsNotNull throws ArgumentNullException for a null argument.
        /// </summary>
        public GoodDocumentsJournalViewModel(
            IGoodDocumentsJournalScreen GoodDocumentsJournalScreen,
            IDBaseGoodsManager DBaseGoodsManager,
            ICompletedGoodsDocumentManager CompletedGoodsDocumentManager,
            IRePriceGoodDocumentManager RePriceDocumentsManager,
            IWriteOffGoodDocumentManager WriteOffDocumentsManager,
            IMoveGoodDocumentManager MoveDocumentsManager,
            IInventoryGoodDocumentManager InventoryDocumentsManager,
            ISupplyGoodDocumentManager SupplyDocumentsManager,
            IReturnGoodDocumentManager ReturnDocumentsManager,
            INodeList NodeList,
            IGkCommandFactory GkCommandFactory,
            IAsyncExecutorFactory ExecutorFactory,
            IItemsCollectionViewFactory ItemsCollectionViewFactory,
            IGasKitNavigation GasKitNavigation,
            ObraLix.Services.IPleaseWaitService.IPleaseWaitService PleaseWaitService,
            IGasKitStatusService GasKitStatusService,
            ISystemInfo SystemInfo,
            ILog Log)
            : base()
        {
            Argument.IsNotNull("GoodDocumentsJournalScreen", GoodDocumentsJournalScreen);
            Argument.IsNotNull("DBaseGoodsManager", DBaseGoodsManager);
            Argument.IsNotNull("CompletedGoodsDocumentManager", CompletedGoodsDocumentManager);
            Argument.IsNotNull("RePriceDocumentsManager", RePriceDocumentsManager);
            Argument.IsNotNull("WriteOffDocumentsManager", WriteOffDocumentsManager);
            Argument.IsNotNull("MoveDocumentsManager", MoveDocumentsManager);
            Argument.IsNotNull("InventoryDocumentsManager", InventoryDocumentsManager);
            Argument.IsNotNull("SupplyDocumentsManager", SupplyDocumentsManager);
            Argument.IsNotNull("ReturnDocumentsManager", ReturnDocumentsManager);
            Argument.IsNotNull("NodesDictionary", NodeList);
            Argument.IsNotNull("GkCommandFactory", GkCommandFactory);
            Argument.IsNotNull("ExecutorFactory", ExecutorFactory);
            Argument.IsNotNull("ItemsCollectionViewFactory", ItemsCollectionViewFactory);
            Argument.IsNotNull("GasKitNavigation", GasKitNavigation);
            Argument.IsNotNull("PleaseWaitService", PleaseWaitService);
            Argument.IsNotNull("GasKitStatusService", GasKitStatusService);
            Argument.IsNotNull("Log", Log);

            m_Log = CreateLog(Log);
            m_GoodDocumentsJournalScreen = GoodDocumentsJournalScreen;
            m_DBaseGoodsManager = DBaseGoodsManager;
            m_CompletedGoodsDocumentManager = CompletedGoodsDocumentManager;
            m_RePriceDocumentsManager = RePriceDocumentsManager;
            m_WriteOffDocumentsManager = WriteOffDocumentsManager;
            m_MoveDocumentsManager = MoveDocumentsManager;
            m_InventoryDocumentsManager = InventoryDocumentsManager;
            m_SupplyDocumentsManager = SupplyDocumentsManager;
            m_ReturnDocumentsManager = ReturnDocumentsManager;
            m_NodeList = NodeList;
            m_GkCommandFactory = GkCommandFactory;
            m_ExecutorFactory = ExecutorFactory;
            m_ItemsCollectionViewFactory = ItemsCollectionViewFactory;
            m_GasKitNavigation = GasKitNavigation;
            m_GasKitStatusService = GasKitStatusService;
            m_SystemInfo = SystemInfo;
            this.PleaseWaitService = PleaseWaitService;
        }
        #endregion

        #region Methods

        #region Public interface
        /// <summary>
        /// A null grid is ignored, so an already set grid is kept. GridToSelected does nothing
        /// until a grid has been supplied here.
        /// </summary>
        public void SetDocumentItemsGrid(IGkDataGrid<IGoodDocumentInfo> ItemsGridControl)
        {
            if (ItemsGridControl == null)
            {
                return;
            }
            ItemsGrid = ItemsGridControl;
        }
        #endregion

        /// <summary>
        /// Builds nothing itself. It creates the launcher and passes it the goods manager, a
        /// please-wait status and Init, which is where the collections, commands and selection are
        /// set up.
        /// </summary>
        protected override Task Initialize()
        {
            m_DBaseDBaseManagerStarter = new DBaseManagerLauncher(m_Log, PleaseWaitService);

            m_DBaseDBaseManagerStarter.Start(m_DBaseGoodsManager, PleaseWaitStatus.Sales_GoodDocumentsJournalScreen_ManagerStarting, Init);
            return base.Initialize();
        }

        /// <summary>
        /// Undoes what Initialize and Init attached: the launcher is disposed, and both collection
        /// handlers are detached so the collections no longer call into this view model. The null
        /// checks cover a close that happens before Init built the collections.
        /// </summary>
        protected override void OnClosing()
        {
            m_DBaseDBaseManagerStarter.Dispose();

            if (m_CompositeGoodDocuments != null)
            {
                m_CompositeGoodDocuments.CollectionChanged -= CompositeGoodDocumentsOnCollectionChanged;
            }
            if (m_FilteredGoodDocuments != null)
            {
                m_FilteredGoodDocuments.CollectionChanged -= GoodDocumentsOnCollectionChanged;
            }
            base.OnClosing();
        }

        /// <summary>
        /// Builds the whole journal in a fixed order and returns Result.Ok. While m_InitInProgress
        /// is true, RebuildFilteredGoodDocuments returns at once, so nothing set during the build
        /// refilters or reselects half-built state.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        private Result Init()
        {
            m_InitInProgress = true;

            // Read before anything is built, because any Selected assignment made while the
            // collections fill (for example by the Remove handler) writes a new CurrentDocument to
            // the screen and would lose the saved one.
            var newSelectedGoodDocument = m_GoodDocumentsJournalScreen.CurrentDocument;

            InitCompositeGoodDocuments();

            InitFilteredGoodDocuments();

            InitGoodDocumentTypes();

            InitAvailableDates();

            // Must run before any Selected assignment. The Selected setter calls
            // UpdateOpenGoodsDocumentDependencies, which dereferences OpenGoodsDocument, so
            // InitSelected below depends on this order.
            InitCommands();

            // Applies NeedShowDocument once with the restored type and date span, since the
            // rebuild path is suppressed during Init. No sort is done here; sorting happens only
            // in RebuildFilteredGoodDocuments.
            if (m_FilteredGoodDocuments != null)
            {
                m_FilteredGoodDocuments.FilterData();
            }

            // Matches the saved document by Id among the now filtered rows, falling back to the
            // last row.
            InitSelected(newSelectedGoodDocument);

            GridToSelected();
            m_InitInProgress = false;
            return Result.Ok;
        }

        /// <summary>
        /// Creates the four commands and raises PropertyChanged for each. The command properties
        /// have private auto setters that raise nothing, so a view bound before Init would
        /// otherwise keep the null commands.
        /// </summary>
        private void InitCommands()
        {
            // Open is allowed only with a selection. A forbidden attempt is reported under
            // GkEvents.Navigation_Open, and the status is a blocking message built from the
            // command result.
            RegisterCommand(OpenGoodsDocument = m_GkCommandFactory
                .CreateCommand(OnOpenGoodsDocumentExecute, "OpenGoodsDocument")
                .CanExecute(OpenGoodsDocumentCanExecute, (Result) => OnForbiddenCommandExecuteWithoutParam(Result, GkEvents.Navigation_Open), null)
                .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Navigation_Open, Result))
                .Build());
            // The can-execute dependencies of Open depend on which document is selected, so they
            // are set here and re-set by every Selected assignment.
            UpdateOpenGoodsDocumentDependencies();
            RaisePropertyChanged("OpenGoodsDocument");

            // The parameter factory snapshots Selected when the command is invoked, so the execute
            // step removes that document even if the selection changes during confirmation.
            // Can-execute is re-evaluated when GoodDocuments or Selected change.
            RegisterCommand(RemoveGoodsDocument = m_GkCommandFactory
                .CreateAsyncCommand(() => new GoodsDocumentData(Selected), OnRemoveGoodsDocumentExecute, "RemoveGoodsDocument")
                .CanExecute(OnRemoveGoodsDocumentCanExecute, (Param, Result) => OnForbiddenCommandExecuteWithParam(Param, Result, GkEvents.ItemManager_RemoveItem),
                    Depends().On(this, X => X.GoodDocuments).On(this, X => X.Selected))
                .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.ItemManager_RemoveItem, Result))
                .WithConfirmation(UIMessages.RemoveGoodsDocumentConfirmation)
                .Build());
            RaisePropertyChanged("RemoveGoodsDocument");

            // Prev and Next have no can-execute check; stepping is left entirely to the Next and
            // Prev calls on GoodDocuments.
            RegisterCommand(PrevItem = m_GkCommandFactory.CreateCommand(OnPrevItemExecute, "PrevItem").Build());
            RegisterCommand(NextItem = m_GkCommandFactory.CreateCommand(OnNextItemExecute, "NextItem").Build());
            RaisePropertyChanged("PrevItem");
            RaisePropertyChanged("NextItem");
        }

        #region Event handlers
        #region GoodDocuments handlers
        /// <summary>
        /// Only Add actions rebuild the date-span list, so a newly added document with a new month
        /// gets its entry. Removals and other actions leave the list as it is.
        /// </summary>
        private void CompositeGoodDocumentsOnCollectionChanged(object Sender, NotifyCollectionChangedEventArgs Args)
        {
            if (Args.Action != NotifyCollectionChangedAction.Add)
            {
                return;
            }

            UpdateAvailableDates();
        }

        /// <summary>
        /// Only Remove actions move the selection. OldStartingIndex is the position the removed row
        /// had.
        /// </summary>
        private void GoodDocumentsOnCollectionChanged(object Sender, NotifyCollectionChangedEventArgs Args)
        {
            if (Args.Action != NotifyCollectionChangedAction.Remove)
            {
                return;
            }
            SelectGoodsDocumentOnDelete(Args.OldStartingIndex);
        }
        #endregion GoodDocuments handlers
        #endregion Event handlers

        #region Command executors
        #region SelectItem command
        /// <summary>
        /// Selects the row that took the removed row's place, or the new last row when the removed
        /// row was last. Example with five rows: removing index 2 selects the former index 3 (now
        /// 2); removing index 4 leaves Count 4, equal to the index, so the new last row is
        /// selected. An empty list leaves Selected as it is.
        /// </summary>
        private void SelectGoodsDocumentOnDelete(int IndexOfRemovedGoodsDocument)
        {
            var Index = IndexOfRemovedGoodsDocument;

            if (GoodDocuments.Count == 0)
            {
                return;
            }

            if (Index == GoodDocuments.Count)
            {
                Selected = GoodDocuments.Last();
                return;
            }

            Selected = GoodDocuments[Index];
        }
        #endregion

        #region OpenGoodsDocument command

        /// <summary>
        /// With no selection, Open depends only on Selected. Otherwise the selected document's
        /// IsGnGoodsDocAndNotActivated value is added, so can-execute is re-evaluated when that
        /// value changes as well.
        /// </summary>
        private void UpdateOpenGoodsDocumentDependencies()
        {
            if (Selected == null)
            {
                OpenGoodsDocument.UpdateCanExecuteDepends(Depends().On(this, X => X.Selected));
            }
            else
            {
                OpenGoodsDocument.UpdateCanExecuteDepends(Depends().On(this, X => X.Selected).On(Selected.IsGnGoodsDocAndNotActivated));
            }
        }

        /// <summary>
        /// Delegates opening to the document wrapper itself; a null wrapper yields Result.Failed.
        /// </summary>
        private Result OpenGoodsDocumentScreen(IGoodDocumentInfo GoodDocumentInfo)
        {
            if (GoodDocumentInfo != null)
            {
                return GoodDocumentInfo.OpenGoodsDocument();
            }

            return Result.Failed;
        }
        #endregion OpenGoodsDocument command
        #endregion Command executors

        #region Init methods
        /// <summary>
        /// Every intermediate filter and mapper is registered for disposal, so they are released
        /// with the view model. Move, supply and return wrappers receive the node list; re-price,
        /// write-off and inventory wrappers get only navigation.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        private void InitCompositeGoodDocuments()
        {
            // Completed documents go straight from the manager into the mapper, without the
            // readonly filter the other kinds use.
            RegisterDisposable(m_CompletedDocumentsList = new ObservableCollectionMapper<IGoodDocumentInfo, ICompletedGoodsDoc>(
                m_CompletedGoodsDocumentManager.Items, Doc => new CompletedGoodDocumentInfo(Doc,
                    m_RePriceDocumentsManager, m_WriteOffDocumentsManager, m_MoveDocumentsManager,
                    m_InventoryDocumentsManager, m_SupplyDocumentsManager, m_ReturnDocumentsManager,
                    m_NodeList, m_GasKitNavigation, m_ExecutorFactory, m_GasKitStatusService, m_Log)));
            // Documents shown in view-readonly mode are kept out of the journal; the same filter
            // is repeated for every movement kind below.
            var FilteredRePriceDocuments = new FilteredCollection<IRePriceGoodDocument>(m_RePriceDocumentsManager.Items)
            {
                Filter = Doc => !Doc.IsViewReadonlyMode.GetVal()
            };
            RegisterDisposable(FilteredRePriceDocuments);
            RegisterDisposable(m_RePriceDocumentsList = new ObservableCollectionMapper<IGoodDocumentInfo, IRePriceGoodDocument>(
                FilteredRePriceDocuments, Doc => new RePriceGoodDocumentInfo(Doc, m_GasKitNavigation)));
            var FilteredWriteOffDocuments = new FilteredCollection<IWriteOffGoodDocument>(m_WriteOffDocumentsManager.Items)
            {
                Filter = Doc => !Doc.IsViewReadonlyMode.GetVal()
            };
            RegisterDisposable(FilteredWriteOffDocuments);
            RegisterDisposable(m_WriteOffDocumentsList = new ObservableCollectionMapper<IGoodDocumentInfo, IWriteOffGoodDocument>(
                FilteredWriteOffDocuments, Doc => new WriteOffGoodDocumentInfo(Doc, m_GasKitNavigation)));
            var FilteredMoveDocuments = new FilteredCollection<IMoveGoodDocument>(
                m_MoveDocumentsManager.Items)
            {
                Filter = Doc => !Doc.IsViewReadonlyMode.GetVal()
            };
            RegisterDisposable(FilteredMoveDocuments);
            RegisterDisposable(m_MoveDocumentsList = new ObservableCollectionMapper<IGoodDocumentInfo, IMoveGoodDocument>(
                FilteredMoveDocuments, Doc => new MoveGoodDocumentInfo(Doc, m_NodeList, m_GasKitNavigation)));
            var FilteredInventoryDocuments = new FilteredCollection<IInventoryGoodDocument>(
                m_InventoryDocumentsManager.Items)
            {
                Filter = Doc => !Doc.IsViewReadonlyMode.GetVal()
            };
            RegisterDisposable(FilteredInventoryDocuments);
            RegisterDisposable(m_InventoryDocumentsList = new ObservableCollectionMapper<IGoodDocumentInfo, IInventoryGoodDocument>(
                FilteredInventoryDocuments, Doc => new InventoryGoodDocumentInfo(Doc, m_GasKitNavigation)));
            var FilteredSupplyDocuments = new FilteredCollection<ISupplyGoodDocument>(
                m_SupplyDocumentsManager.Items)
            {
                Filter = Doc => !Doc.IsViewReadonlyMode.GetVal()
            };
            RegisterDisposable(FilteredSupplyDocuments);
            RegisterDisposable(m_SupplyDocumentsList = new ObservableCollectionMapper<IGoodDocumentInfo, ISupplyGoodDocument>(
                FilteredSupplyDocuments, Doc => new SupplyGoodDocumentInfo(Doc, m_NodeList, m_GasKitNavigation)));
            var FilteredReturnDocuments = new FilteredCollection<IReturnGoodDocument>(
                m_ReturnDocumentsManager.Items)
            {
                Filter = Doc => !Doc.IsViewReadonlyMode.GetVal()
            };
            RegisterDisposable(FilteredReturnDocuments);
            RegisterDisposable(m_ReturnDocumentsList = new ObservableCollectionMapper<IGoodDocumentInfo, IReturnGoodDocument>(
                FilteredReturnDocuments, Doc => new ReturnGoodDocumentInfo(Doc, m_NodeList, m_GasKitNavigation)));
            // The order of the Add calls below fixes the unsorted row order and the order in which
            // InitFormattedAvailableDatesList walks the documents.
            RegisterDisposable(m_CompositeGoodDocuments = new CompositeObservableCollection<IGoodDocumentInfo>());
            m_CompositeGoodDocuments.Add(m_CompletedDocumentsList);
            m_CompositeGoodDocuments.Add(m_RePriceDocumentsList);
            m_CompositeGoodDocuments.Add(m_WriteOffDocumentsList);
            m_CompositeGoodDocuments.Add(m_MoveDocumentsList);
            m_CompositeGoodDocuments.Add(m_InventoryDocumentsList);
            m_CompositeGoodDocuments.Add(m_SupplyDocumentsList);
            m_CompositeGoodDocuments.Add(m_ReturnDocumentsList);
            // Attached only after all seven lists are added, so filling the composite during
            // construction does not rebuild the date list seven times.
            m_CompositeGoodDocuments.CollectionChanged += CompositeGoodDocumentsOnCollectionChanged;
        }

        /// <summary>
        /// GoodDocuments reads m_FilteredGoodDocuments directly, so PropertyChanged for it is
        /// raised by hand once the field is set.
        /// </summary>
        private void InitFilteredGoodDocuments()
        {
            m_FilteredGoodDocuments = new FilteredCollection<IGoodDocumentInfo>(m_CompositeGoodDocuments)
            {
                Filter = NeedShowDocument
            };
            RegisterDisposable(m_FilteredGoodDocuments);
            RaisePropertyChanged("GoodDocuments");
            m_FilteredGoodDocuments.CollectionChanged += GoodDocumentsOnCollectionChanged;
        }

        /// <summary>
        /// Decides whether a row is shown. Documents that are not activated are always shown,
        /// whatever type or date is selected. For activated ones, the type must match unless
        /// AllDocuments is selected, and, when a date span is selected, the date must lie within it
        /// inclusively. Example: span 1 to 31 March, an activated document dated 31 March passes,
        /// one dated 1 April fails, and one without a date fails.
        /// </summary>
        private bool NeedShowDocument(IGoodDocumentInfo DocInfo)
        {
            if (DocInfo.IsDocActivated.GetVal() == false)
            {
                return true;
            }

            // The type is checked before the date, so a type mismatch hides the document even when
            // no date span is selected.
            if (SelectedGoodDocumentType.GetVal() != DocumentNameEnum.AllDocuments
                    && DocInfo.DocumentTypeName != SelectedGoodDocumentType.GetVal())
            {
                return false;
            }

            // No date span selected means no date restriction, even for documents without a date.
            if (SelectedDateRepresentation == null)
            {
                return true;
            }

            // Once a span is selected, an activated document without ActualDocDate cannot be
            // placed in it and is hidden.
            if (DocInfo.ActualDocDate.Value == null)
            {
                return false;
            }

            if (DocInfo.ActualDocDate.GetVal() > SelectedDateRepresentation.DateSpanEnd)
            {
                return false;
            }

            if (DocInfo.ActualDocDate.GetVal() < SelectedDateRepresentation.DateSpanStart)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds the type selector over DocumentNameEnum items. The view's callback stores the
        /// picked type, writes it to the screen and refilters; during Init the refilter is skipped
        /// by m_InitInProgress.
        /// </summary>
        private void InitGoodDocumentTypes()
        {
            var SelectedDocumentType = m_GoodDocumentsJournalScreen.CurrentGoodDocumentType;
            var GoodsDocumentsTypes = EnumItemsListGenerator.GetItems<DocumentNameEnum>(null);
            GoodDocumentTypes = m_ItemsCollectionViewFactory
                .Create(
                    GoodsDocumentsTypes,
                    SelectedGoodDocumentType,
                    item => item,
                    Type =>
                    {
                        SetSelectedGoodDocumentType(Type);
                        RebuildFilteredGoodDocuments();
                        return Result.Ok;
                    }, "SetGoodDocumentTypesFilter")
                .Build();

            // The saved type is applied only if it is present in the generated list; otherwise the
            // current m_SelectedGoodDocumentType value stays.
            if (SelectedDocumentType != null)
            {
                if (GoodsDocumentsTypes.Contains(SelectedDocumentType.Value))
                {
                    SetSelectedGoodDocumentType(SelectedDocumentType.Value);
                }
            }
            RaisePropertyChanged("GoodDocumentTypes");
        }

        /// <summary>
        /// Restores the saved date span by matching it against the rebuilt list with
        /// IsEqualsDateRepresentation, and falls back to the first entry.
        /// </summary>
        private void InitAvailableDates()
        {
            var SelectedGoodsDocumentDateRepr = m_GoodDocumentsJournalScreen.CurrentDateRepresentation;

            InitFormattedAvailableDatesList();

            // Always true after the rebuild, since three fixed spans are added first; the fallback
            // is therefore the last-seven-days span.
            if (FormattedAvailableDates.Any())
            {
                IDateSpanRepresentation SelectedDateRepresentationValue = null;
                if (SelectedGoodsDocumentDateRepr != null)
                {
                    foreach (var DateRepresentation in FormattedAvailableDates)
                    {
                        if (IsEqualsDateRepresentation(DateRepresentation, SelectedGoodsDocumentDateRepr))
                        {
                            SelectedDateRepresentationValue = DateRepresentation;
                            break;
                        }
                    }
                }
                if (SelectedDateRepresentationValue == null)
                {
                    SelectedDateRepresentationValue = FormattedAvailableDates.FirstOrDefault();
                }
                // Goes through SetSelectedDateRepresentationValue rather than the property setter,
                // so no rebuild is attempted here.
                SetSelectedDateRepresentationValue(SelectedDateRepresentationValue);
            }
        }

        /// <summary>
        /// Spans of different types never match. Non-month spans match on type alone, since they
        /// carry no fixed dates to compare. Month spans also need equal start and end, so a saved
        /// March matches March but not April.
        /// </summary>
        private bool IsEqualsDateRepresentation(IDateSpanRepresentation a1, IDateSpanRepresentation a2)
        {
            if (a1.DateSpanType != a2.DateSpanType)
            {
                return false;
            }

            if (a1.DateSpanType != DateSpanTypes.Month)
                return true;

            if (a1.DateSpanStart != a2.DateSpanStart)
            {
                return false;
            }

            if (a1.DateSpanEnd != a2.DateSpanEnd)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Rebuilds the list from scratch, creating new representation objects each time.
        /// </summary>
        private void UpdateAvailableDates()
        {
            InitFormattedAvailableDatesList();
        }

        /// <summary>
        /// Rebuilds the date choices: three fixed spans, then the current month, then one month
        /// entry per distinct document date, walking the composite list from its end. Catel's
        /// SuspendChangeNotifications holds back the per-item notifications until the using block
        /// ends.
        /// </summary>
        private void InitFormattedAvailableDatesList()
        {
            // Inhibit NotifyCollectionChanged
            using (m_FormattedAvailableDates.SuspendChangeNotifications())
            {
                FormattedAvailableDates.Clear();
                AddLastSevenDaysDateSpan();
                AddHalfYearDateSpan();
                AddYearDateSpan();
                // The current month is added even when no document falls in it, and it ends up
                // ahead of all document months.
                AddAvaliableDate(DateTime.Now);
                // Documents without an ActualDocDate add nothing; AddAvaliableDate also skips
                // duplicates.
                foreach (var item in m_CompositeGoodDocuments.Reverse())
                {
                    if (item.ActualDocDate.Value != null)
                    {
                        AddAvaliableDate(item.ActualDocDate.GetVal());
                    }
                }
            }
        }
        private void AddLastSevenDaysDateSpan()
        {
            FormattedAvailableDates.Add(new LastSevenDaysDateSpanRepresentation());
        }

        private void AddHalfYearDateSpan()
        {
            FormattedAvailableDates.Add(new HalfYearDateSpanRepresentation());
        }

        private void AddYearDateSpan()
        {
            FormattedAvailableDates.Add(new YearDateSpanRepresentation());
        }

        /// <summary>
        /// Adds a month entry for a date unless one already exists. Null input, or a null result
        /// from Helper.NarrowDate, adds nothing.
        /// </summary>
        private void AddAvaliableDate(DateTime? Date)
        {
            if (Date == null)
            {
                return;
            }

            var NarrowDate = Helper.NarrowDate(Date);

            if (NarrowDate == null)
            {
                return;
            }
            //Check for existance
            if (FormattedAvailableDates.FirstOrDefault(Repres => Repres.DateSpanType == DateSpanTypes.Month
                                                     && Repres.DateSpanStart == NarrowDate.Value) == null)
            {
                // Reached only when no Month entry has DateSpanStart equal to the narrowed date,
                // so documents whose dates narrow to the same value yield one entry. The entry is
                // built from the original date, not the narrowed one.
                FormattedAvailableDates.Add(new MonthRepresentation(Date.Value));
            }
        }

        /// <summary>
        /// Looks up a row whose Id equals the saved document's Id, skipping null rows and invalid
        /// Ids. With no match, or no saved document, the last row is chosen; an empty list leaves
        /// Selected null.
        /// </summary>
        private void InitSelected(IGoodDocumentInfo OldValue)
        {
            IGoodDocumentInfo SelectedValue = null;

            if (OldValue != null)
            {
                var OldId = OldValue.Id;
                if (OldId.IsValid)
                {
                    foreach (var GoodsDocument in m_FilteredGoodDocuments)
                    {
                        if (GoodsDocument != null)
                        {
                            if (GoodsDocument.Id.IsValid)
                            {
                                if (GoodsDocument.Id == OldValue.Id)
                                {
                                    SelectedValue = GoodsDocument;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            if (SelectedValue == null)
            {
                SelectedValue = GoodDocuments.LastOrDefault();
            }
            Selected = SelectedValue;
        }

        /// <summary>
        /// Stores the value through Catel's property storage without refiltering; the public setter
        /// adds the refilter. A null is stored but not written to the screen, so the screen keeps
        /// its last span.
        /// </summary>
        private void SetSelectedDateRepresentationValue(IDateSpanRepresentation NewSelectedDateRepresentationValue)
        {
            SetValue(SelectedDateRepresentationProperty, NewSelectedDateRepresentationValue);
            if (NewSelectedDateRepresentationValue != null)
            {
                m_GoodDocumentsJournalScreen.SetCurrentDateRepresentation(NewSelectedDateRepresentationValue);
            }
        }

        /// <summary>
        /// Keeps the filter value and the screen's saved type in step; it does not refilter by
        /// itself.
        /// </summary>
        private void SetSelectedGoodDocumentType(DocumentNameEnum NewSelectedGoodDocumentTypeValue)
        {
            m_SelectedGoodDocumentType.Value = NewSelectedGoodDocumentTypeValue;
            m_GoodDocumentsJournalScreen.SetCurrentGoodDocumentType(NewSelectedGoodDocumentTypeValue);
        }

        /// <summary>
        /// Refilters, sorts and resets the selection after a type or date change. It does nothing
        /// during Init or before the filtered list exists.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        private void RebuildFilteredGoodDocuments()
        {
            if (m_InitInProgress)
            {
                return;
            }

            if (m_FilteredGoodDocuments == null)
            {
                return;
            }

            m_FilteredGoodDocuments.FilterData();

            // Sorting is skipped for zero or one row, where order cannot change.
            if (m_FilteredGoodDocuments.Count > 1)
            {
                m_FilteredGoodDocuments.Comparer = new GoodDocumentInfoComparer();
                m_FilteredGoodDocuments.SortData();
            }

            // The selection always moves to the last row after a refilter, not to the previously
            // selected document. It becomes null when no row passes the filter.
            Selected = GoodDocuments.LastOrDefault();
            GridToSelected();
        }

        /// <summary>
        /// Scrolls the grid to the current selection; it does nothing without a grid or a
        /// selection.
        /// </summary>
        private void GridToSelected()
        {
            if (ItemsGrid != null)
            {
                var NewSelected = Selected;
                if (NewSelected != null)
                {
                    ItemsGrid.ScrollIntoItem(NewSelected);
                }
            }
        }
        #endregion Init methods

        /// <summary>
        /// Fails without a selection; otherwise opening is handed to OpenGoodsDocumentScreen.
        /// </summary>
        private Result OnOpenGoodsDocumentExecute()
        {
            if (Selected == null)
            {
                return Result.Failed;
            }

            return OpenGoodsDocumentScreen(Selected);
        }

        /// <summary>
        /// Acts on the document captured when the command was invoked, not on the current Selected.
        /// If the removal takes the row out of the filtered list, its Remove notification reaches
        /// GoodDocumentsOnCollectionChanged, which picks the neighbouring row.
        /// </summary>
        private Result OnRemoveGoodsDocumentExecute(GoodsDocumentData Data)
        {
            if (Data.GoodsDocument == null)
            {
                Logs.Warning(m_Log, "OnRemoveGoodsDocumentExecute(): Data.GoodsDocument == null");
                return Result.Failed;
            }

            return Data.GoodsDocument.RemoveGoodsDocument();
        }

        /// <summary>
        /// Moves the selection with the Next call on GoodDocuments and always reports Result.Ok.
        /// </summary>
        private Result OnNextItemExecute()
        {
            Selected = GoodDocuments.Next(Selected);
            return Result.Ok;
        }

        /// <summary>
        /// Same as OnNextItemExecute, but uses Prev.
        /// </summary>
        private Result OnPrevItemExecute()
        {
            Selected = GoodDocuments.Prev(Selected);
            return Result.Ok;
        }

        /// <summary>
        /// The only condition for opening is that something is selected; further state comes in
        /// through the dependencies set by UpdateOpenGoodsDocumentDependencies.
        /// </summary>
        private Result OpenGoodsDocumentCanExecute()
        {
            if (Selected == null)
            {
                return Result.Failed;
            }
            return Result.Ok;
        }

        /// <summary>
        /// Проверяет, возможно ли удалить документ.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
        private Result
            OnRemoveGoodsDocumentCanExecute(GoodsDocumentData Data)
        {
            // The results differ by cause: Failed before Init built the list, NoData for an empty
            // list, and LogicError when nothing is selected. Otherwise the selected document
            // decides through its own CanRemoveGoodsDocument.
            if (GoodDocuments == null)
            {
                return Result.Failed;
            }
            if (GoodDocuments.Count == 0)
            {
                return Result.NoData;
            }
            if (Selected == null)
            {
                return Result.LogicError;
            }
            return Selected.CanRemoveGoodsDocument();
        }
        #endregion Methods

        #region Data structs
        /// <summary>
        /// Parameter of the remove command, holding the document captured at invocation; its
        /// property can only be set by the constructor.
        /// </summary>
        private struct GoodsDocumentData
        {
            public IGoodDocumentInfo GoodsDocument { get; private set; }

            public GoodsDocumentData(IGoodDocumentInfo GoodsDocument)
                : this()
            {
                this.GoodsDocument = GoodsDocument;
            }
        }
        #endregion

        #region Comparers
        /// <summary>
        /// Orders rows for RebuildFilteredGoodDocuments: nulls first, activated documents before
        /// non-activated ones, then by ActivationTime ascending when both have one, otherwise by
        /// Id. Example: A activated at 10:00, B activated at 09:00, C not activated sorts as B, A,
        /// C, so the rebuild selects C.
        /// </summary>
        private struct GoodDocumentInfoComparer : IComparer<IGoodDocumentInfo>
        {
            public int Compare(IGoodDocumentInfo x, IGoodDocumentInfo y)
            {
                if (x == null)
                {
                    if (y == null)
                    {
                        return 0;
                    }
                    return -1;
                }
                if (y == null)
                {
                    return 1;
                }

                // A null IsDocActivated counts as not activated, so such a document sorts after
                // every activated one.
                if (x.IsDocActivated.Value == true)
                {
                    if (y.IsDocActivated.Value != true)
                    {
                        return -1;
                    }
                }
                else if (y.IsDocActivated.Value == true)
                {
                    return 1;
                }

                // When both times are set, equal times return 0 even if the Ids differ; Ids decide
                // only when at least one time is missing.
                if (x.ActivationTime.Value != null && y.ActivationTime.Value != null)
                {
                    if (x.ActivationTime.Value < y.ActivationTime.Value)
                    {
                        return -1;
                    }
                    else if (x.ActivationTime.Value > y.ActivationTime.Value)
                    {
                        return 1;
                    }
                    return 0;
                }
                if (x.Id.GetValue() < y.Id.GetValue())
                {
                    return -1;
                }
                else if (x.Id.GetValue() > y.Id.GetValue())
                {
                    return 1;
                }
                return 0;
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// Команда открытия расходной накладной.
        /// </summary>
        public ICommand OpenGoodsDocument { get; private set; }

        /// <summary>
        /// Команда удаления расходной накладной.
        /// </summary>
        public ICommand RemoveGoodsDocument { get; private set; }

        /// <summary>
        /// Команда перейти к предыдущему заказу.
        /// </summary>
        public ICommand PrevItem { get; private set; }

        /// <summary>
        /// Команда перейти к следующему заказу.
        /// </summary>
        public ICommand NextItem { get; private set; }

        /// <summary>
        /// Грид со всеми предметами.
        /// </summary>
        public IGkDataGrid<IGoodDocumentInfo> ItemsGrid { get; private set; }

        /// <summary>
        /// Документы о товаре.
        /// </summary>
        public ObservableCollection<IGoodDocumentInfo> GoodDocuments
        {
            // Null until Init builds the filtered list.
            get { return m_FilteredGoodDocuments; }
        }

        public ObraLix.Services.IPleaseWaitService.IPleaseWaitService PleaseWaitService { get; set; }

        /// <summary>
        /// Выбранная расходная накладная (документ).
        /// </summary>
        public IGoodDocumentInfo Selected
        {
            // Stored through Catel property storage under SelectedProperty.
            get { return GetValue<IGoodDocumentInfo>(SelectedProperty); }
            set
            {
                SetValue(SelectedProperty, value);
                // A null selection is not written to the screen, so the screen keeps the last
                // non-null document.
                if (value != null)
                {
                    m_GoodDocumentsJournalScreen.SetCurrentDocument(value);
                }
                // Runs on every assignment, including null, and needs OpenGoodsDocument to exist
                // already.
                UpdateOpenGoodsDocumentDependencies();
            }
        }

        /// <summary>
        /// Панелька с разной информацией.
        /// </summary>
        public bool IsMiscControlOpen
        {
            get { return m_IsMiscControlOpen; }
            set
            {
                // The value is stored and PropertyChanged raised unconditionally, even when it is
                // unchanged.
                m_IsMiscControlOpen = value;
                RaisePropertyChanged("IsMiscControlOpen");
            }
        }

        /// <summary>
        /// Set in InitGoodDocumentTypes; PropertyChanged is raised there, since this auto setter
        /// raises nothing.
        /// </summary>
        public IItemsCollectionView<DocumentNameEnum> GoodDocumentTypes { get; private set; }

        /// <summary>
        /// Exposes the same object NeedShowDocument reads the type filter from.
        /// </summary>
        public IValue<DocumentNameEnum> SelectedGoodDocumentType { get { return m_SelectedGoodDocumentType; } }

        public ObservableCollection<IDateSpanRepresentation> FormattedAvailableDates { get { return m_FormattedAvailableDates; } }

        public IDateSpanRepresentation SelectedDateRepresentation
        {
            get { return GetValue<IDateSpanRepresentation>(SelectedDateRepresentationProperty); }
            set
            {
                // Unlike SetSelectedDateRepresentationValue, the setter also refilters, re-sorts
                // and moves the selection to the last row.
                using (m_Log.TraceRegion("set_SelectedDateRepresentation"))
                {
                    SetSelectedDateRepresentationValue(value);
                    RebuildFilteredGoodDocuments();
                }
            }
        }

        /// <summary>
        /// Passes the system info value through unchanged.
        /// </summary>
        public IValue<Boolean> GngConfigured { get { return m_SystemInfo.GngConfigured; } }
        #endregion

        #region Registered properties

        #region Selected property

        /// <summary>
        /// Register the Selected property so it is known in the class.
        /// </summary>
        public static readonly PropertyData SelectedProperty = ModelBase
            .RegisterProperty<GoodDocumentsJournalViewModel, IGoodDocumentInfo>(Model => Model.Selected);

        #endregion

        #region SelectedDateRepresentation property

        /// <summary>
        /// Register the SelectedDateRepresentation property so it is known in the class.
        /// </summary>
        public static readonly PropertyData SelectedDateRepresentationProperty = ModelBase
            .RegisterProperty<GoodDocumentsJournalViewModel, IDateSpanRepresentation>(Model => Model.SelectedDateRepresentation);

        #endregion

        #endregion
    }
}
