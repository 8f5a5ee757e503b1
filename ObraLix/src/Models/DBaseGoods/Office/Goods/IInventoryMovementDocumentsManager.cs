/*
 * Bundles the managers for six kinds of goods movement documents: reprice, write-off, move,
 * inventory, supply and return. Readiness is exposed both as the IsManagerReady flag and as the
 * ManagerReady event. A caller that may have subscribed after the event fired can check the flag
 * instead.
 */
namespace ObraLix.Models.DBaseGoods.Office.Goods
  {
  using System;
  using InventoryMovementDocuments.RePrice;
  using InventoryMovementDocuments.Inventory;
  using InventoryMovementDocuments.Move;
  using InventoryMovementDocuments.Supply;
  using InventoryMovementDocuments.Return;
  using InventoryMovementDocuments.WriteOff;
  public interface IInventoryMovementDocumentsManager
    : IDisposable
    {
    IRePriceGoodDocumentManager RePriceDocumentsManager { get; }
    IWriteOffGoodDocumentManager WriteOffDocumentsManager { get; }
    IMoveGoodDocumentManager MoveDocumentsManager { get; }
    IInventoryGoodDocumentManager InventoryDocumentsManager { get; }
    ISupplyGoodDocumentManager SupplyDocumentsManager { get; }
    IReturnGoodDocumentManager ReturnDocumentsManager { get; }
    bool IsManagerReady { get; }
    event EventHandler ManagerReady;
    }
  }
