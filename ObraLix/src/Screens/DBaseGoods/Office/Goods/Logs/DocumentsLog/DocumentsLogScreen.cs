/*
 * Shows one combined log of goods movement documents. The constructor wraps the Items collections
 * of six per-type document managers, all reached through one movement documents manager, into a
 * single CompositeCollection for the view to bind to. The screen starts in WaitForInit and becomes
 * openable only when that manager raises ManagerReady, which OnManagerReady handles once. Each
 * Open method passes the chosen document to the matching call on GasKitNavigation.Window.Pos and
 * returns its Result, so opening a document is left to navigation.
 */
namespace ObraLix.Screens.DBaseGoods.Office.Goods.Logs.DocumentsLog
{
    using System;
    using System.Windows.Data;
    using Catel;
    using CoreCli;
    using VelveTo.Authorization;
    using ObraLix.Models.DBaseGoods.Office.Goods;
    using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Inventory;
    using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Move;
    using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.RePrice;
    using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Return;
    using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Supply;
    using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.WriteOff;
    using ObraLix.Screens.Common;
    using ObraLix.Screens.Navigation;

    using CoreCli.Log;
    using LibCsServices.ScreenNavigation;

    using ResCode = CoreCli.ResCode;

    /// <summary>
    /// Окно просмотра журналов документов
    /// </summary>
    public class DocumentsLogScreen : ScreenWithNavigation, IDocumentsLogScreen
    {
        /// <summary>
        /// Source of the six document lists and of the ManagerReady event; set once in the
        /// constructor after the null check.
        /// </summary>
        private readonly IInventoryMovementDocumentsManager m_Manager;
        /// <summary>
        /// Kept so OnManagerReady can detach the weak subscription after the first notification.
        /// </summary>
        private readonly IWeakEventListener m_ManagerReadyListener;

        public DocumentsLogScreen(IInventoryMovementDocumentsManager DocumentsManager, IGasKitNavigation GasKitNavigation, ILog Log)
            : base(GasKitNavigation, UiScreens.screen_OPERATOR_OFFICE_LOGS_DOCUMENTSLOG, Log)
        {
            // Runs before any member of the manager is read, so a null argument fails here under
            // its own name instead of as a NullReferenceException a few lines down.
            Catel.Argument.IsNotNull("DocumentsManager", DocumentsManager);
            // Until OnManagerReady switches this to Ok, the screen is reported as not ready to
            // open.
            SetCanOpen(new Result(ResCode.WaitForInit));

            m_Manager = DocumentsManager;

            // Each CollectionContainer refers to a manager's Items rather than copying it, so
            // documents added to or removed from a manager appear in Documents when that
            // collection raises change notifications.
            Documents = new CompositeCollection();
            var inventories = new CollectionContainer { Collection = m_Manager.InventoryDocumentsManager.Items };
            var moves = new CollectionContainer { Collection = m_Manager.MoveDocumentsManager.Items };
            var repricing = new CollectionContainer { Collection = m_Manager.RePriceDocumentsManager.Items };
            var returns = new CollectionContainer { Collection = m_Manager.ReturnDocumentsManager.Items };
            var supply = new CollectionContainer { Collection = m_Manager.SupplyDocumentsManager.Items };
            var writeoff = new CollectionContainer { Collection = m_Manager.WriteOffDocumentsManager.Items };
            // The order of these calls sets the order of the groups in the merged list:
            // inventories, moves, repricings, returns, supplies, then write-offs, unless the view
            // sorts them.
            Documents.Add(inventories);
            Documents.Add(moves);
            Documents.Add(repricing);
            Documents.Add(returns);
            Documents.Add(supply);
            Documents.Add(writeoff);

            // A weak subscription, so the manager's event does not by itself keep this screen
            // alive; the listener is stored for detaching in OnManagerReady.
            m_ManagerReadyListener = this.SubscribeToWeakEvent(
                m_Manager, 
                "ManagerReady", 
                new EventHandler<EventArgs>(OnManagerReady));
        }

        /// <summary>
        /// Список всех документов
        /// </summary>
        public CompositeCollection Documents { get; private set; }

        /// <summary>
        /// Просмотреть документ инвентаризации
        /// </summary>
        /// <param name="InventoryGoodDocument">Документ инвентаризации</param>
        /// <returns>Результат отображения</returns>
        public Result OpenInventoryDocumentScreen(IInventoryGoodDocument InventoryGoodDocument)
        {
            // The Open methods make no checks of their own; whatever Result the navigation call
            // returns, a failure included, goes back to the caller unchanged.
            return GasKitNavigation.Window.Pos.InventoryGoodDocument(InventoryGoodDocument);
        }

        /// <summary>
        /// Просмотреть документ перемещения
        /// </summary>
        /// <param name="MoveGoodDocument">Документ перемещения</param>
        /// <returns>Результат отображения</returns>
        public Result OpenMoveDocumentScreen(IMoveGoodDocument MoveGoodDocument)
        {
            return GasKitNavigation.Window.Pos.MoveGoodDocument(MoveGoodDocument);
        }

        /// <summary>
        /// Просмотреть документ переоценки
        /// </summary>
        /// <param name="RePriceGoodDocument">Документ переоценки</param>
        /// <returns>Результат отображения</returns>
        public Result OpenRePriceDocumentScreen(IRePriceGoodDocument RePriceGoodDocument)
        {
            return GasKitNavigation.Window.Pos.RePriceGoodDocument(RePriceGoodDocument);
        }

        /// <summary>
        /// Просмотреть документ возврата товара
        /// </summary>
        /// <param name="ReturnGoodDocument">Документ возврата товара</param>
        /// <returns>Результат отображения</returns>
        public Result OpenReturnDocumentScreen(IReturnGoodDocument ReturnGoodDocument)
        {
            return GasKitNavigation.Window.Pos.ReturnGoodDocument(ReturnGoodDocument);
        }

        /// <summary>
        /// Просмотреть документ поставки
        /// </summary>
        /// <param name="SupplyGoodDocument">Документ поставки</param>
        /// <returns>Результат отображения</returns>
        public Result OpenSupplyDocumentScreen(ISupplyGoodDocument SupplyGoodDocument)
        {
            return GasKitNavigation.Window.Pos.SupplyGoodDocument(SupplyGoodDocument);
        }

        /// <summary>
        /// Просмотреть документ списания
        /// </summary>
        /// <param name="WriteOffGoodDocument">Документ списания</param>
        /// <returns>Результат отображения</returns>
        public Result OpenWriteOffDocumentScreen(IWriteOffGoodDocument WriteOffGoodDocument)
        {
            return GasKitNavigation.Window.Pos.WriteOffGoodDocument(WriteOffGoodDocument);
        }

        /// <summary>
        /// Detaches first so that only the first ManagerReady is handled, then marks the screen
        /// openable.
        /// </summary>
        private void OnManagerReady(object Sender, EventArgs Args)
        {
            m_ManagerReadyListener.Detach();
            SetCanOpen(new Result(ResCode.Ok));
        }
    }
}
