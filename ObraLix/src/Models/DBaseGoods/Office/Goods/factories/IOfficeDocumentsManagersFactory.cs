/*
 * Declares the factory that builds the manager for each of six movement document kinds. Each
 * Create method pairs an IGk document manager with the document factory of the same kind, plus an
 * IDispatcherService and an ILog. It returns the manager interface named by the matching alias in
 * the using directives.
 */
using CoreCli.Log;
using CoreCs.Services;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Inventory.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Move.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.RePrice.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Return.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Supply.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.WriteOff.factories;

using MoveDoc  = ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Move.IMoveGoodDocumentManager;
using RPriceDoc = ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.RePrice.IRePriceGoodDocumentManager;
using InventDoc = ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Inventory.IInventoryGoodDocumentManager;
using SupplyDoc = ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Supply.ISupplyGoodDocumentManager;
using ReturnDoc = ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Return.IReturnGoodDocumentManager;
using WriteDoc  = ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.WriteOff.IWriteOffGoodDocumentManager;

using VelveTo.Office.Goods.InventoryMovementDocuments;

namespace ObraLix.Models.DBaseGoods.Office.Goods.factories
{
    /// <summary>
    /// Фабрика объектов управления документами.
    /// </summary>
    public interface IOfficeDocumentsManagersFactory
    {
        /// <summary>
        /// The Gk manager type names do not always follow the document names. Write-off takes
        /// IGkDecomeDocumentManager, move takes IGkTransferDocumentManager, and supply takes
        /// IGkIncomeDocumentManager. Repricing, inventory and return take Gk managers named after
        /// their own kind.
        /// </summary>
        RPriceDoc CreateRePriceDocumentsManager(IGkRepriceDocumentManager GkManager, IRePriceGoodDocumentFactory Factory, IDispatcherService DispatcherService, ILog Log);
        WriteDoc  CreateWriteOffDocumentsManager(IGkDecomeDocumentManager GkManager, IWriteOffGoodDocumentFactory Factory, IDispatcherService DispatcherService, ILog Log);
        MoveDoc   CreateMoveDocumentsManager(IGkTransferDocumentManager GkManager, IMoveGoodDocumentFactory Factory, IDispatcherService DispatcherService, ILog Log);
        InventDoc CreateInventoryDocumentsManager(IGkInventDocumentManager GkManager, IInventoryGoodDocumentFactory Factory, IDispatcherService DispatcherService, ILog Log);
        ReturnDoc CreateReturnDocumentsManager(IGkReturnDocumentManager GkManager, IReturnGoodDocumentFactory Factory, IDispatcherService DispatcherService, ILog Log);
        /// <summary>
        /// Every Factory parameter here is a type returned by an IInventoryMovementDocumentsFactory
        /// getter. Parameter order is the same in all six methods: GkManager, Factory,
        /// DispatcherService, Log.
        /// </summary>
        SupplyDoc CreateSupplyDocumentsManager(IGkIncomeDocumentManager GkManager, ISupplyGoodDocumentFactory Factory, IDispatcherService DispatcherService, ILog Log);
    }
}
