/*
 * Wraps a completed goods document as an IGoodDocumentInfo journal row. Most values pass straight
 * through from the wrapped document, while Destination comes from the node list. The constructor
 * checks every dependency and builds an executor around ViewDocument. It also builds a mapper that
 * matches the document's DestinationId against the node list items and feeds the matched node into
 * NodeSetter. Init then maps DocKind to DocumentTypeName. Opening takes two steps:
 * OpenGoodsDocument runs ViewCompletedGoodsDocument through the executor, and on success
 * OnDocumentCreated finds the document in the manager for its kind and opens the matching editor
 * through navigation.
 */
using System;
using Catel;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Tasks.Executor;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using VelveTo.AccessManager;
using VelveTo.SalesManager;
using ObraLix.Models.Common;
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
using ObraLix.Screens.Navigation;
using ObraLix.Services.GkStatus;
using ObraLix.Services.IPleaseWaitService;
using Catel.Data;
using LibCommonCs.Observable;

namespace ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Journal.Data {
    // Logs here is the log helper, not the namespace ObraLix.ViewModels.DBaseGoods.Office.Logs.
    using Logs = CoreCli.Log.Logs;

    public class CompletedGoodDocumentInfo : ObservableObjectBase, IGoodDocumentInfo {
        /// <summary>
        /// One manager per document kind; OpenDocument picks the one matching DocKind and looks the
        /// completed document's Id up in it.
        /// </summary>
        private readonly IRePriceGoodDocumentManager m_RePriceDocumentsManager;
        private readonly IWriteOffGoodDocumentManager m_WriteOffDocumentsManager;
        private readonly IMoveGoodDocumentManager m_MoveDocumentsManager;
        private readonly IInventoryGoodDocumentManager m_InventoryDocumentsManager;
        private readonly ISupplyGoodDocumentManager m_SupplyDocumentsManager;
        private readonly IReturnGoodDocumentManager m_ReturnDocumentsManager;
        private INodeList m_NodeList;

        /// <summary>
        /// Holds the destination node's name; NodeSetter writes it and the Destination property
        /// exposes it.
        /// </summary>
        private readonly DispatcherEditableValue<string> m_Destination = new DispatcherEditableValue<string>();
        private readonly IGasKitNavigation m_GasKitNavigation;
        /// <summary>
        /// Created and registered for disposal in the constructor; it links DestinationId to the
        /// node list items and reports matches through NodeSetter.
        /// </summary>
        private ObservableCollectionItemIdMapper<INodeData, COfficeGoodsNode> m_NodeMapper;
        /// <summary>
        /// Set to true in the constructor and not written anywhere else in this class.
        /// </summary>
        private readonly DispatcherEditableValue<bool?> m_IsDocActivated = new DispatcherEditableValue<bool?>();
        private readonly ILog m_Log;
        private readonly IAsyncExecutorFactory m_ExecutorFactory;
        private readonly IGasKitStatusService m_GasKitStatusService;
        /// <summary>
        /// Wraps ViewDocument so that OpenGoodsDocument can run it and receive the Result in
        /// OnDocumentCreated.
        /// </summary>
        private readonly IExecutor<Result> m_ViewDocumentExecutor;
        /// <summary>
        /// Set to false in the constructor and not written anywhere else in this class.
        /// </summary>
        private readonly DispatcherEditableValue<bool?> m_IsIncomleted = new DispatcherEditableValue<bool?>();
        /// <summary>
        /// Set to false in the constructor and not written anywhere else in this class.
        /// </summary>
        private readonly DispatcherEditableValue<bool?> m_IsGnGoodsDocAndNotActivated = new DispatcherEditableValue<bool?>();

        public CompletedGoodDocumentInfo(ICompletedGoodsDoc CompletedGoodsDoc,
            IRePriceGoodDocumentManager RePriceDocumentsManager,
            IWriteOffGoodDocumentManager WriteOffDocumentsManager,
            IMoveGoodDocumentManager MoveDocumentsManager,
            IInventoryGoodDocumentManager InventoryDocumentsManager,
            ISupplyGoodDocumentManager SupplyDocumentsManager,
            IReturnGoodDocumentManager ReturnDocumentsManager,
            INodeList NodeList,
            IGasKitNavigation GasKitNavigation,
            IAsyncExecutorFactory ExecutorFactory,
            IGasKitStatusService GasKitStatusService,
            ILog Log) {
            // Every argument is checked before any field is assigned, so a null dependency makes
            // the constructor throw before the executor or mapper exists.
            Argument.IsNotNull("CompletedGoodsDoc", CompletedGoodsDoc);
            Argument.IsNotNull("RePriceDocumentsManager", RePriceDocumentsManager);
            Argument.IsNotNull("WriteOffDocumentsManager", WriteOffDocumentsManager);
            Argument.IsNotNull("MoveDocumentsManager", MoveDocumentsManager);
            Argument.IsNotNull("InventoryDocumentsManager", InventoryDocumentsManager);
            Argument.IsNotNull("SupplyDocumentsManager", SupplyDocumentsManager);
            Argument.IsNotNull("ReturnDocumentsManager", ReturnDocumentsManager);
            Argument.IsNotNull("NodesDictionary", NodeList);
            Argument.IsNotNull("GasKitNavigation", GasKitNavigation);
            Argument.IsNotNull("ExecutorFactory", ExecutorFactory);
            Argument.IsNotNull("GasKitStatusService", GasKitStatusService);
            Argument.IsNotNull("Log", Log);

            m_Log = Log;
            // Must be assigned before Init runs, because Init reads DocKind through this property.
            this.CompletedGoodsDoc = CompletedGoodsDoc;
            m_RePriceDocumentsManager = RePriceDocumentsManager;
            m_WriteOffDocumentsManager = WriteOffDocumentsManager;
            m_MoveDocumentsManager = MoveDocumentsManager;
            m_InventoryDocumentsManager = InventoryDocumentsManager;
            m_SupplyDocumentsManager = SupplyDocumentsManager;
            m_ReturnDocumentsManager = ReturnDocumentsManager;
            m_NodeList = NodeList;
            m_GasKitNavigation = GasKitNavigation;
            m_ExecutorFactory = ExecutorFactory;
            m_GasKitStatusService = GasKitStatusService;

            // The executor is created once here, so every OpenGoodsDocument call reuses the same
            // executor and callback path.
            m_ViewDocumentExecutor = m_ExecutorFactory.Create(ViewDocument, "ViewDocument");

            // The mapper is registered with this object's disposables, so it is released together
            // with this object; it is given the document's DestinationId, the node list items and
            // NodeSetter.
            RegisterDisposable(m_NodeMapper = new ObservableCollectionItemIdMapper<INodeData, COfficeGoodsNode>(
                CompletedGoodsDoc.DestinationId,
                NullNodeData.Instance, NodeSetter, m_NodeList.Items));

            m_IsDocActivated.Value = true;
            m_IsIncomleted.Value = false;
            m_IsGnGoodsDocAndNotActivated.Value = false;

            // Runs last, after all fields and the document are in place, so DocumentTypeName is
            // set once construction is otherwise complete.
            Init();
        }
        
        /// <summary>
        /// Maps the document kind to DocumentTypeName once, at construction. For example,
        /// gkdoc_GoodsEditGoodsDecome becomes Writeoff and gkdoc_GoodsEditGoodsIncome becomes
        /// Supply. Any kind not listed becomes Unknown and logs a warning.
        /// </summary>
        private void Init() {
            switch (CompletedGoodsDoc.DocKind.GetVal()) {
            case TDocumentsKinds.gkdoc_GoodsEditGoodsReprice:
                DocumentTypeName = DocumentNameEnum.Reprice;
                break;
            case TDocumentsKinds.gkdoc_GoodsEditGoodsDecome:
                DocumentTypeName = DocumentNameEnum.Writeoff;
                break;
            case TDocumentsKinds.gkdoc_GoodsEditGoodsTransfer:
                DocumentTypeName = DocumentNameEnum.Move;
                break;
            case TDocumentsKinds.gkdoc_GoodsEditGoodsInvent:
                DocumentTypeName = DocumentNameEnum.Invent;
                break;
            case TDocumentsKinds.gkdoc_GoodsEditGoodsReturn:
                DocumentTypeName = DocumentNameEnum.Return;
                break;
            case TDocumentsKinds.gkdoc_GoodsEditGoodsIncome:
                DocumentTypeName = DocumentNameEnum.Supply;
                break;
            default:
                DocumentTypeName = DocumentNameEnum.Unknown;
                Logs.Warning(m_Log, "Unknown Completed Goods Document Type");
                break;
            }
        }

        /// <summary>
        /// Called by the mapper with node data; copies the node's name into m_Destination, so
        /// Destination shows the name of the node the mapper resolved.
        /// </summary>
        private void NodeSetter(INodeData NodeData) {
            m_Destination.Value = NodeData.Name.GetVal();
        }

        /// <summary>
        /// Returns Ok whatever happens later. Failures of either the view step or the editor open
        /// are reported from OnDocumentCreated, not through this result.
        /// </summary>
        public Result OpenGoodsDocument() {
            Logs.Trace(m_Log, "Передача завершенного документа в менеджер документов для его отображения и просмотра.");
            m_ViewDocumentExecutor.Run(OnDocumentCreated, true);
            return ResCode.Ok;
        }

        /// <summary>
        /// Completed documents cannot be removed: both this method and CanRemoveGoodsDocument
        /// answer Document_OperationNotSupported.
        /// </summary>
        public Result RemoveGoodsDocument() {
            return ResDbCode.Document_OperationNotSupported;
        }

        public Result CanRemoveGoodsDocument() {
            return ResDbCode.Document_OperationNotSupported;
        }

        /// <summary>
        /// Callback of the view executor. The editor is opened only when ViewCompletedGoodsDocument
        /// succeeded. If opening the editor fails, the failure is logged with the document Id and
        /// shown as a background status message carrying the failing Result.
        /// </summary>
        private void OnDocumentCreated(object Sender, TaskExecutedEventArgs<object, Result> Args) {
            // Только если документ был успешно создан - передаем управление в редактор документа.
            if (Args.Result) {
                Logs.Trace(m_Log, "Документ передан в менеджер документов. Открытие документа.");
                Result oOpenDocumentRes = OpenDocument();
                if (!oOpenDocumentRes) {
                    Logs.Warning(m_Log, "Can't open  CompletedGoodsDoc - DocumentId: {0}", CompletedGoodsDoc.Id);
                    m_GasKitStatusService.ShowStatus(new MessageData<GkEvents>(SeverityLevels.Background,
                        GkEvents.CompletedGoodsDoc_ViewCompletedGoodsDocument, oOpenDocumentRes));
                }
            } else
                Logs.Trace(m_Log, "Не удалось передать документ в менеджер документов: {0}", Args.Result);
        }

        /// <summary>
        /// Step one of opening: asks the completed document to make itself viewable; its Result
        /// decides in OnDocumentCreated whether step two runs.
        /// </summary>
        private Result ViewDocument() {
            return CompletedGoodsDoc.ViewCompletedGoodsDocument();
        }

        /// <summary>
        /// Step two: DocKind chooses both the manager to search and the navigation call to make.
        /// For example, an Invent document is looked up in m_InventoryDocumentsManager and handed
        /// to InventoryGoodDocument. A document the manager lacks gives DocumentNotFound, and an
        /// unlisted kind gives Error.
        /// </summary>
        private Result OpenDocument() {
            switch (CompletedGoodsDoc.DocKind.GetVal()) {
            case TDocumentsKinds.gkdoc_GoodsEditGoodsReprice:
                var rpReprice = FindGoodsDocument(m_RePriceDocumentsManager);
                if (rpReprice == null)
                    return ResDbCode.DocumentNotFound;

                return m_GasKitNavigation.Window.Pos.RePriceGoodDocument(rpReprice);

            case TDocumentsKinds.gkdoc_GoodsEditGoodsDecome:
                var wrDoc = FindGoodsDocument(m_WriteOffDocumentsManager);
                if (wrDoc == null)
                    return ResDbCode.DocumentNotFound;

                return m_GasKitNavigation.Window.Pos.WriteOffGoodDocument(wrDoc);

            case TDocumentsKinds.gkdoc_GoodsEditGoodsTransfer:
                var mvDoc = FindGoodsDocument(m_MoveDocumentsManager);
                if (mvDoc == null)
                    return ResDbCode.DocumentNotFound;

                return m_GasKitNavigation.Window.Pos.MoveGoodDocument(mvDoc);

            case TDocumentsKinds.gkdoc_GoodsEditGoodsInvent:
                var invenDoc = FindGoodsDocument(m_InventoryDocumentsManager);
                if (invenDoc == null)
                    return ResDbCode.DocumentNotFound;

                return m_GasKitNavigation.Window.Pos.InventoryGoodDocument(invenDoc);

            case TDocumentsKinds.gkdoc_GoodsEditGoodsReturn:
                var retDoc = FindGoodsDocument(m_ReturnDocumentsManager);
                if (retDoc == null)
                    return ResDbCode.DocumentNotFound;

                return m_GasKitNavigation.Window.Pos.ReturnGoodDocument(retDoc );

            case TDocumentsKinds.gkdoc_GoodsEditGoodsIncome:
                var suppDoc = FindGoodsDocument(m_SupplyDocumentsManager);
                if (suppDoc == null)
                    return ResDbCode.DocumentNotFound;

                return m_GasKitNavigation.Window.Pos.SupplyGoodDocument(suppDoc);

            default:
                return ResCode.Error;
            }
        }

        /// <summary>
        /// Searches the given manager by the completed document's Id; OpenDocument turns a null
        /// result into DocumentNotFound.
        /// </summary>
        private TItem FindGoodsDocument<TItem>(IItemsCollection<TItem, CDocument> Manager) where TItem : class, IIdentifiable<CDocument> {
            return Manager.FindItem(CompletedGoodsDoc.Id);
        }

        /// <summary>
        /// The wrapped document; most properties below read their values straight from it.
        /// </summary>
        public ICompletedGoodsDoc CompletedGoodsDoc { get; private set; }

        public Id<CDocument> Id {
            get { return CompletedGoodsDoc.Id; }
        }

        public IValue<DateTime?> ActivationTime {
            get { return CompletedGoodsDoc.ActivationTime; }
        }

        public IValue<DateTime?> CreationTime {
            get { return CompletedGoodsDoc.CreationTime; }
        }

        public IValue<string> DocNumber {
            get { return CompletedGoodsDoc.DocNumber; }
        }
        
        public IValue<TDocumentsKinds?> DocKind {
            get { return CompletedGoodsDoc.DocKind; }
        }
        
        /// <summary>
        /// Unlike the pass-through properties, this value comes from the node list through the
        /// mapper and NodeSetter, not from the document.
        /// </summary>
        public IValue<string> Destination {
            get { return m_Destination; }
        }

        public ISum SupplySum {
            get { return CompletedGoodsDoc.SupplySum; }
        }

        public ISum RetailSum {
            get { return CompletedGoodsDoc.RetailSum; }
        }

       
        /// <summary>
        /// Set to true in the constructor and not changed by this class.
        /// </summary>
        public IValue<bool?> IsDocActivated {
            get { return m_IsDocActivated; }
        }

        public IValue<DateTime?> ActualDocDate {
            get { return CompletedGoodsDoc.ActualDocDate; }
        }
        
        public IValue<bool?> IsGkDoc {
            get { return CompletedGoodsDoc.IsDocCreatedByGK; }
        }

        public IValue<bool?> IsActivatedGNG {
            get { return CompletedGoodsDoc.IsDocGngSrvActivated; }
        }
        
        /// <summary>
        /// Set once by Init from DocKind; it is Unknown for kinds Init does not list.
        /// </summary>
        public DocumentNameEnum DocumentTypeName { get; private set; }
        
        /// <summary>
        /// Set to false in the constructor and not changed by this class.
        /// </summary>
        public IValue<bool?> IsIncomleted {
            get { return m_IsIncomleted; }
        }
        
        /// <summary>
        /// Set to false in the constructor and not changed by this class.
        /// </summary>
        public IValue<bool?> IsGnGoodsDocAndNotActivated {
            get { return m_IsGnGoodsDocAndNotActivated; }
        }
        
    }
}
