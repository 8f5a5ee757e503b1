/*
 * Offers six commands that each create a new goods document of one kind (re-price, supply,
 * write-off, move, return, inventory) and then open that document's editor screen. Each command is
 * built through the command factory from three pieces: a per-kind method that bundles the matching
 * document manager and editor-opening delegate, one shared generic execute method, and one shared
 * readiness check. Until the goods managers report ready, the view model listens for their
 * readiness event and then re-evaluates all six commands. Each time the popup opens, its list of
 * sub-command wrappers is rebuilt from these commands.
 */
using System;
using LibCsMvvm.Commands;
using LibCsMvvm.Commands.impl;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Services;
using ObraLix.Models.Common;
using ObraLix.Models.DBaseGoods.Manager;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Inventory;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Move;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.RePrice;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Return;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Supply;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.WriteOff;
using ObraLix.Screens.Navigation;
using ObraLix.Services.GkStatus;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Pos.AdditionalCommands;
using VelveTo.SalesManager;
using System.Collections.Generic;

namespace ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Journal
{
    // Logs here is the log helper, not the namespace ObraLix.ViewModels.DBaseGoods.Office.Logs.
    using Logs = CoreCli.Log.Logs;

    public class GoodDocumentsCreateCommandsViewModel : AdditionalCommandsViewModelBase
    {
        /// <summary>
        /// The factory is kept because InitCreateCommands passes it to every sub-command it builds,
        /// and that happens again on each popup opening.
        /// </summary>
        private readonly IGkCommandFactory m_GkCommandFactory;
        private readonly IDBaseGoodsManager m_DBaseGoodsManager;
        private readonly IGasKitNavigation m_GasKitNavigation;
        private readonly IDispatcherService m_DispatcherService;
        /// <summary>
        /// Holds the log returned by CreateLog, not the raw Log argument; the popup trace calls
        /// write to this one.
        /// </summary>
        private readonly ILog m_Log;


        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="DBaseGoodsManager">Менеджер базы товаров</param>
        /// <param name="Log">Лог объект</param>
        public GoodDocumentsCreateCommandsViewModel
        (
            IGkCommandFactory GkCommandFactory,
            IDBaseGoodsManager DBaseGoodsManager,
            IGasKitNavigation GasKitNavigation,
            IDispatcherService DispatcherService, 
            ILog Log
        ) : base(GkCommandFactory, Log)
        {
            // The base constructor has already received GkCommandFactory and Log by the time these
            // checks run, so a null there reaches the base before this exception is thrown.
            if (GkCommandFactory == null)
                throw new ArgumentNullException(nameof(GkCommandFactory));
            if (DBaseGoodsManager == null)
                throw new ArgumentNullException(nameof(DBaseGoodsManager));
            if (GasKitNavigation == null)
                throw new ArgumentNullException(nameof(GasKitNavigation));
            if (DispatcherService == null)
                throw new ArgumentNullException(nameof(DispatcherService));
            if (Log == null)
                throw new ArgumentNullException(nameof(Log));

            m_Log = CreateLog(Log);

            m_GkCommandFactory = GkCommandFactory;

            m_DBaseGoodsManager = DBaseGoodsManager;
            m_GasKitNavigation = GasKitNavigation;
            m_DispatcherService = DispatcherService;
            // The readiness handler is attached only while managers are not ready. If they are
            // already ready, CanAddDocumentExecute returns OK at once and no later notification is
            // needed.
            if (m_DBaseGoodsManager.AreManagersReady == false)
                m_DBaseGoodsManager.ManagersReadyChanged += DBaseGoodsManagerOnManagersReadyChanged;
            // Opening the popup rebuilds the sub-command list (see OnPopupOpened).
            PopupOpened += OnPopupOpened;

            // The data factory's return type matches the parameter type of AddDocumentExecute and
            // CanAddDocumentExecute, so one generic execute and one check serve every document
            // kind. WithStatus turns a result into a Blocking-severity message tagged with this
            // command's event, and a refused execution is reported under the same event.
            AddRePriceDocument =
                GkCommandFactory.CreateAsyncCommand<AddDocumentData<IRePriceGoodDocument, IRePriceGoodDocumentItem>>(
                    AddRepriceDocumentDataFactory, AddDocumentExecute, "AddRePriceDocument")
                    .WithStatus(Result => new MessageData<GkEvents>(
                        SeverityLevels.Blocking, GkEvents.Documents_Goods_Documents_AddRePriceDocument, Result))
                    .CanExecute(CanAddDocumentExecute,
                        (O, Result) => OnForbiddenCommandExecuteWithoutParam(Result, GkEvents.Documents_Goods_Documents_AddRePriceDocument), null)
                    .Build();
            RegisterCommand(AddRePriceDocument);
            // Built the same way as the re-price command, but with the supply manager, supply
            // editor screen and supply event.
            AddSupplyDocument =
                GkCommandFactory.CreateAsyncCommand<AddDocumentData<ISupplyGoodDocument, ISupplyGoodDocumentItem>>(
                    AddSupplyDocumentDataFactory, AddDocumentExecute, "AddSupplyDocument")
                    .WithStatus(Result => new MessageData<GkEvents>(
                        SeverityLevels.Blocking, GkEvents.Documents_Goods_Documents_AddSupplyDocument, Result))
                    .CanExecute(CanAddDocumentExecute,
                        (O, Result) => OnForbiddenCommandExecuteWithoutParam(Result, GkEvents.Documents_Goods_Documents_AddSupplyDocument), null)
                    .Build();
            RegisterCommand(AddSupplyDocument);
            AddWriteOffDocument =
                GkCommandFactory.CreateAsyncCommand<AddDocumentData<IWriteOffGoodDocument, IWriteOffGoodDocumentItem>>(
                    AddWriteOffDocumentDataFactory, AddDocumentExecute, "AddWriteOffDocument")
                    .WithStatus(Result => new MessageData<GkEvents>(
                        SeverityLevels.Blocking, GkEvents.Documents_Goods_Documents_AddWriteOffDocument, Result))
                    .CanExecute(CanAddDocumentExecute,
                        (O, Result) => OnForbiddenCommandExecuteWithoutParam(Result, GkEvents.Documents_Goods_Documents_AddWriteOffDocument), null)
                    .Build();
            RegisterCommand(AddWriteOffDocument);
            AddMoveDocument =
                GkCommandFactory.CreateAsyncCommand<AddDocumentData<IMoveGoodDocument, IMoveGoodDocumentItem>>(
                    AddMoveDocumentDataFactory, AddDocumentExecute, "AddMoveDocument")
                    .WithStatus(Result => new MessageData<GkEvents>(
                        SeverityLevels.Blocking, GkEvents.Documents_Goods_Documents_AddMoveDocument, Result))
                    .CanExecute(CanAddDocumentExecute,
                        (O, Result) => OnForbiddenCommandExecuteWithoutParam(Result, GkEvents.Documents_Goods_Documents_AddMoveDocument), null)
                    .Build();
            RegisterCommand(AddMoveDocument);
            // The returned-goods command uses the ReturnDocumentsManager and its own event. Its
            // TDocumentsKinds value in InitCreateCommands is return_goods, not return.
            AddReturnDocument =
                GkCommandFactory.CreateAsyncCommand<AddDocumentData<IReturnGoodDocument, IReturnGoodDocumentItem>>(
                    AddReturnDocumentDataFactory, AddDocumentExecute, "AddReturnDocument")
                    .WithStatus(Result => new MessageData<GkEvents>(
                        SeverityLevels.Blocking, GkEvents.Documents_Goods_Documents_AddReturnDocument, Result))
                    .CanExecute(CanAddDocumentExecute,
                        (O, Result) => OnForbiddenCommandExecuteWithoutParam(Result, GkEvents.Documents_Goods_Documents_AddReturnDocument), null)
                    .Build();
            RegisterCommand(AddReturnDocument);
            AddInventoryDocument =
                GkCommandFactory.CreateAsyncCommand<AddDocumentData<IInventoryGoodDocument, IInventoryGoodDocumentItem>>(
                    AddInventoryDocumentDataFactory, AddDocumentExecute, "AddInventoryDocument")
                    .WithStatus(Result => new MessageData<GkEvents>(
                        SeverityLevels.Blocking, GkEvents.Documents_Goods_Documents_AddInventoryDocument, Result))
                    .CanExecute(CanAddDocumentExecute,
                        (O, Result) => OnForbiddenCommandExecuteWithoutParam(Result, GkEvents.Documents_Goods_Documents_AddInventoryDocument), null)
                    .Build();
            RegisterCommand(AddInventoryDocument);
        }

        /// <summary>
        /// Each command property is assigned once in the constructor. Only the private setter
        /// exists, so outside code cannot replace it after registration.
        /// </summary>
        public ICommand AddRePriceDocument { get; private set; }

        /// <summary>
        /// Bundles everything one create-and-open run needs, so AddDocumentExecute stays generic.
        /// The constraints tie each document type to its own item type, for example
        /// IRePriceGoodDocument to IRePriceGoodDocumentItem.
        /// </summary>
        private struct AddDocumentData<TDocument, TDocumentItem>
        where TDocument : class, IGoodDocument<TDocumentItem>
        where TDocumentItem : class, IGoodDocumentItem
        {
            /// <summary>
            /// The ": this()" call zero-initialises the struct first, which lets the constructor
            /// assign through the auto-property setters.
            /// </summary>
            public AddDocumentData
            (
                IDBaseGoodsManager DBaseGoodsManager, 
                IGoodDocumentManager<TDocument, TDocumentItem> GoodDocumentManager, 
                Func<TDocument, Result> OpenDocumentEditorScreen
            ) : this()
            {
                this.DBaseGoodsManager = DBaseGoodsManager;
                this.GoodDocumentManager = GoodDocumentManager;
                this.OpenDocumentEditorScreen = OpenDocumentEditorScreen;
            }

            public IDBaseGoodsManager DBaseGoodsManager { get; private set; }

            public IGoodDocumentManager<TDocument, TDocumentItem> GoodDocumentManager { get; private set; }

            /// <summary>
            /// Takes the document found after creation and returns the navigation call's result,
            /// which AddDocumentExecute passes back unchanged.
            /// </summary>
            public Func<TDocument, Result> OpenDocumentEditorScreen { get; private set; }

        }

        /// <summary>
        /// Reads the manager chain OfficeGoodsManager.DocumentsManager each time it is called, so
        /// it uses whatever manager is current at that moment. The lambda forwards the document to
        /// the re-price editor screen of the POS window.
        /// </summary>
        private AddDocumentData<IRePriceGoodDocument, IRePriceGoodDocumentItem> AddRepriceDocumentDataFactory()
        {
            return new AddDocumentData<IRePriceGoodDocument, IRePriceGoodDocumentItem>(m_DBaseGoodsManager,
                                                                                            m_DBaseGoodsManager.OfficeGoodsManager.DocumentsManager.RePriceDocumentsManager,
                                                                                            Document => m_GasKitNavigation.Window.Pos.RePriceGoodDocument(Document));
        }

        public ICommand AddWriteOffDocument { get; private set; }
        public ICommand AddMoveDocument { get; private set; }
        public ICommand AddSupplyDocument { get; private set; }
        public ICommand AddReturnDocument { get; private set; }
        public ICommand AddInventoryDocument { get; private set; }

        /// <summary>
        /// Same shape as the re-price factory, using the inventory manager and the inventory editor
        /// screen.
        /// </summary>
        private AddDocumentData<IInventoryGoodDocument, IInventoryGoodDocumentItem> AddInventoryDocumentDataFactory()
        {
            return new AddDocumentData<IInventoryGoodDocument, IInventoryGoodDocumentItem>(m_DBaseGoodsManager,
                                                                                            m_DBaseGoodsManager.OfficeGoodsManager.DocumentsManager.InventoryDocumentsManager,
                                                                                            Document => m_GasKitNavigation.Window.Pos.InventoryGoodDocument(Document));
        }

        private AddDocumentData<IMoveGoodDocument, IMoveGoodDocumentItem> AddMoveDocumentDataFactory()
        {
            return new AddDocumentData<IMoveGoodDocument, IMoveGoodDocumentItem>(m_DBaseGoodsManager,
                                                                                            m_DBaseGoodsManager.OfficeGoodsManager.DocumentsManager.MoveDocumentsManager,
                                                                                            Document => m_GasKitNavigation.Window.Pos.MoveGoodDocument(Document));
        }

        /// <summary>
        /// Same shape, using the write-off manager and the write-off editor screen.
        /// </summary>
        private AddDocumentData<IWriteOffGoodDocument, IWriteOffGoodDocumentItem> AddWriteOffDocumentDataFactory()
        {
            return new AddDocumentData<IWriteOffGoodDocument, IWriteOffGoodDocumentItem>(m_DBaseGoodsManager,
                                                                                                   m_DBaseGoodsManager.OfficeGoodsManager.DocumentsManager.WriteOffDocumentsManager,
                                                                                                   Document => m_GasKitNavigation.Window.Pos.WriteOffGoodDocument(Document));
        }

        private AddDocumentData<ISupplyGoodDocument, ISupplyGoodDocumentItem> AddSupplyDocumentDataFactory()
        {
            return new AddDocumentData<ISupplyGoodDocument, ISupplyGoodDocumentItem>(m_DBaseGoodsManager,
                                                                                                   m_DBaseGoodsManager.OfficeGoodsManager.DocumentsManager.SupplyDocumentsManager,
                                                                                                   Document => m_GasKitNavigation.Window.Pos.SupplyGoodDocument(Document));
        }

        private AddDocumentData<IReturnGoodDocument, IReturnGoodDocumentItem> AddReturnDocumentDataFactory()
        {
            return new AddDocumentData<IReturnGoodDocument, IReturnGoodDocumentItem>(m_DBaseGoodsManager,
                                                                                        m_DBaseGoodsManager.OfficeGoodsManager.DocumentsManager.ReturnDocumentsManager,
                                                                                        Document => m_GasKitNavigation.Window.Pos.ReturnGoodDocument(Document));
        }

        /// <summary>
        /// Runs in two steps. First the kind's manager creates a new record and returns its id
        /// through the out parameter. If that fails, its Result is returned as it is and no screen
        /// is touched. Otherwise the lookup and screen opening run through the dispatcher service,
        /// and that call's result becomes the command's result.
        /// </summary>
        private Result AddDocumentExecute<TDocument, TDocumentItem>(AddDocumentData<TDocument, TDocumentItem> AddDocumentData)
            where TDocument : class, IGoodDocument<TDocumentItem>
            where TDocumentItem : class, IGoodDocumentItem
        {
            // A plain local is used so the lambda below can capture the id, since out parameters
            // cannot be captured.
            Id<CDocument> documentId;
            Result newDocumentResult = AddDocumentData.GoodDocumentManager.CreateNewItem(out documentId);
            if (newDocumentResult == false)
                return newDocumentResult;
            return m_DispatcherService.InvokeWithResult(() => OpenDocumentEditorScreen(AddDocumentData, documentId));
        }

        private Result OpenDocumentEditorScreen<TDocument, TDocumentItem>(AddDocumentData<TDocument, TDocumentItem> AddDocumentData, Id<CDocument> documentId)
            where TDocument : class, IGoodDocument<TDocumentItem>
            where TDocumentItem : class, IGoodDocumentItem
        {
            // Looks the new document up again by its id. If it cannot be found, NotFound is
            // returned and the editor delegate is never called with null.
            TDocument document = AddDocumentData.GoodDocumentManager.FindItem(documentId);
            if (document == null)
                return ResCode.NotFound;
            return AddDocumentData.OpenDocumentEditorScreen(document);
        }

        /// <summary>
        /// Ignores the document kind and the manager it carries. It checks only AreManagersReady,
        /// so all six commands are enabled and disabled together.
        /// </summary>
        private Result CanAddDocumentExecute<TDocument, TDocumentItem>(AddDocumentData<TDocument, TDocumentItem> AddDocumentData)
            where TDocument : class, IGoodDocument<TDocumentItem>
            where TDocumentItem : class, IGoodDocumentItem
        {
            if (AddDocumentData.DBaseGoodsManager.AreManagersReady)
                return ResCode.OK;
            return ResCode.Failed;
        }

        private void DBaseGoodsManagerOnManagersReadyChanged
        (
            object Sender,
            EventArgs Args
        )
        {
            // The event can fire while managers are still not ready. In that case the handler
            // stays attached and waits for the next change.
            if (m_DBaseGoodsManager.AreManagersReady)
            {
                // Detaching first means later readiness changes do not re-raise anything. The six
                // CanExecuteChanged calls then make each command query CanAddDocumentExecute
                // again, which now returns OK.
                m_DBaseGoodsManager.ManagersReadyChanged -= DBaseGoodsManagerOnManagersReadyChanged;
                AddInventoryDocument.RaiseCanExecuteChanged();
                AddMoveDocument.RaiseCanExecuteChanged();
                AddRePriceDocument.RaiseCanExecuteChanged();
                AddReturnDocument.RaiseCanExecuteChanged();
                AddSupplyDocument.RaiseCanExecuteChanged();
                AddWriteOffDocument.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Выполняется при открытии popup-панели в области Popup
        /// </summary>
        /// <param name="Sender">Вью-модель, где произошло событие</param>
        /// <param name="E">Информация о событии</param>
        private void OnPopupOpened
        (
            object Sender,
            EventArgs E
        )
        {
            // Traces the popup opening with this instance's identifier and closed flag, through
            // the wrapped log.
            Logs.Trace(m_Log, "OnPopupOpened() - id:{0}, IsClosed:{1}",
                UniqueIdentifier,
                IsClosed);
            // Clearing before rebuilding keeps the list at exactly the six wrappers after every
            // opening, instead of adding six more each time.
            AdditionalCommands.Clear();
            InitCreateCommands();
            // The new current wrapper is picked by AdditionalCommands.Next from whatever
            // CurrentCommandWrapper held before the list was rebuilt.
            CurrentCommandWrapper = AdditionalCommands.Next(CurrentCommandWrapper);
        }

        /// <summary>
        /// Only adds a trace line; the closing behaviour itself stays in the base class.
        /// </summary>
        protected override void OnPopupClosed()
        {
            Logs.Trace(m_Log, "OnPopupClosed() - {0}",
                UniqueIdentifier);
            base.OnPopupClosed();
        }


        /// <summary>
        /// Инициализация подкоманд
        /// </summary>
        private void InitCreateCommands()
        {
            // The order of these additions sets the order of the popup list: re-price, write-off,
            // move, supply, return, inventory. This differs from the order in which the
            // constructor builds the commands.
            var reCreateGoodDocumentCommand = new GoodDocumentCreateCommand(TDocumentsKinds.re_price, AddRePriceDocument, m_GkCommandFactory, "DoCreateRePriceDocumentCommand");
            AddAdditionalCommandWrapper(reCreateGoodDocumentCommand);
            var WriteOffCreateGoodDocumentCommand = new GoodDocumentCreateCommand(TDocumentsKinds.write_off, AddWriteOffDocument, m_GkCommandFactory, "DoCreateWriteOffDocumentCommand");
            AddAdditionalCommandWrapper(WriteOffCreateGoodDocumentCommand);
            var MoveCreateGoodDocumentCommand= new GoodDocumentCreateCommand(TDocumentsKinds.move, AddMoveDocument, m_GkCommandFactory, "DoCreateMoveDocumentCommand");
            AddAdditionalCommandWrapper(MoveCreateGoodDocumentCommand);
            var SupplyCreateGoodDocumentCommand= new GoodDocumentCreateCommand(TDocumentsKinds.supply, AddSupplyDocument, m_GkCommandFactory, "DoCreateSupplyDocumentCommand");
            AddAdditionalCommandWrapper(SupplyCreateGoodDocumentCommand);
            // The returned-goods wrapper is tagged with TDocumentsKinds.return_goods and wraps
            // AddReturnDocument.
            var ReturnCreateGoodDocumentCommand= new GoodDocumentCreateCommand(TDocumentsKinds.return_goods, AddReturnDocument, m_GkCommandFactory, "DoCreateReturnDocumentCommand");
            AddAdditionalCommandWrapper(ReturnCreateGoodDocumentCommand);
            var InventoryCreateGoodDocumentCommand = new GoodDocumentCreateCommand(TDocumentsKinds.inventory, AddInventoryDocument, m_GkCommandFactory, "DoCreateInventoryDocumentCommand");
            AddAdditionalCommandWrapper(InventoryCreateGoodDocumentCommand);
        }

#region Closing
        /// <summary>
        /// Detaching also covers a view model closed before managers became ready, when the
        /// readiness handler is still attached. Without this, the manager would keep a reference to
        /// this closed view model through the handler.
        /// </summary>
        protected override void OnClosing()
        {
            // Detaching runs before the base closing logic, so the readiness handler cannot fire
            // during or after base closing.
            m_DBaseGoodsManager.ManagersReadyChanged -= DBaseGoodsManagerOnManagersReadyChanged;
            base.OnClosing();
        }
        #endregion
    }
}
