/*
 * Creates the six per-kind document managers for reprice, write-off, move, inventory, supply and
 * return documents. The class holds no fields, so its methods can be called in any order and by
 * any number of callers without sharing state between them. Each method takes a Gk manager of the
 * matching kind, the document factory of the same kind, a dispatcher service and a log. It
 * forwards all four unchanged into a new manager. No argument is checked here; whatever is passed
 * reaches the manager constructor as is.
 */
using VelveTo.Office.Goods.InventoryMovementDocuments;
using ObraLix.Models.DBaseGoods.Office.Goods.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.RePrice;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.RePrice.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.WriteOff;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.WriteOff.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Move.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Move;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Inventory.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Inventory;
using CoreCli.Log;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Supply.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Supply;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Return;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Return.factories;
using CoreCs.Services;
using System.Diagnostics.CodeAnalysis;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.RePrice.impl;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.WriteOff.impl;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Move.impl;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Inventory.impl;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Supply.impl;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Return.impl;

namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.factories
{
  [ExcludeFromCodeCoverage]
  public class OfficeDocumentsManagersFactory : IOfficeDocumentsManagersFactory
  {
    /// <summary>
    /// A new manager is created on every call; a caller that needs one shared manager has to keep
    /// the returned reference itself.
    /// </summary>
    public IRePriceGoodDocumentManager CreateRePriceDocumentsManager(IGkRepriceDocumentManager GkManager, IRePriceGoodDocumentFactory Factory, IDispatcherService DispatcherService, ILog Log)
    {
      return new RePriceGoodDocumentManager(GkManager, Factory, DispatcherService, Log);
    }
    /// <summary>
    /// The parameter types name the Gk manager and document factory of this kind, so the caller
    /// chooses the pairing by calling the matching method.
    /// </summary>
    public IWriteOffGoodDocumentManager CreateWriteOffDocumentsManager(IGkDecomeDocumentManager GkManager, IWriteOffGoodDocumentFactory Factory, IDispatcherService DispatcherService, ILog Log)
    {
      return new WriteOffGoodDocumentManager(GkManager, Factory, DispatcherService, Log);
    }
    public IMoveGoodDocumentManager CreateMoveDocumentsManager(IGkTransferDocumentManager GkManager, IMoveGoodDocumentFactory Factory, IDispatcherService DispatcherService, ILog Log)
    {
      return new MoveGoodDocumentManager(GkManager, Factory, DispatcherService, Log);
    }
    public IInventoryGoodDocumentManager CreateInventoryDocumentsManager(IGkInventDocumentManager GkManager, IInventoryGoodDocumentFactory Factory, IDispatcherService DispatcherService, ILog Log)
    {
      return new InventoryGoodDocumentManager(GkManager, Factory, DispatcherService, Log);
    }
    /// <summary>
    /// The supply manager takes the income-named Gk manager, and the write-off manager above takes
    /// the decome-named one; these pairings are fixed by the signatures.
    /// </summary>
    public ISupplyGoodDocumentManager CreateSupplyDocumentsManager(IGkIncomeDocumentManager GkManager, ISupplyGoodDocumentFactory Factory, IDispatcherService DispatcherService, ILog Log)
    {
      return new SupplyGoodDocumentManager(GkManager, Factory, DispatcherService, Log);
    }
    public IReturnGoodDocumentManager CreateReturnDocumentsManager(IGkReturnDocumentManager GkManager, IReturnGoodDocumentFactory Factory, IDispatcherService DispatcherService, ILog Log)
    {
      return new ReturnGoodDocumentManager(GkManager, Factory, DispatcherService, Log);
    }

  }
}
