/*
 * Groups the item factories for the six kinds of inventory movement document (re-price, write-off,
 * move, inventory, return and supply) behind one interface, so a caller holding it can get the
 * item factory for any of these kinds.
 */
namespace ObraLix.Models.DBaseGoods.Office.Goods.factories {
  public interface IOfficeGoodDocumentItemsFactory {
    /// <summary>
    /// Each getter returns a factory interface from its own document kind's namespace; the six
    /// getters share no common return type.
    /// </summary>
    InventoryMovementDocuments.RePrice.factories.IRePriceGoodDocumentItemFactory GetRePriceGoodDocumentItemFactory();
    InventoryMovementDocuments.WriteOff.factories.IWriteOffGoodDocumentItemFactory GetWriteOffGoodDocumentItemFactory();
    InventoryMovementDocuments.Move.factories.IMoveGoodDocumentItemFactory GetMoveGoodDocumentItemFactory();
    InventoryMovementDocuments.Inventory.factories.IInventoryGoodDocumentItemFactory GetInventoryGoodDocumentItemFactory();
    InventoryMovementDocuments.Return.factories.IReturnGoodDocumentItemFactory GetReturnGoodDocumentItemFactory();
    InventoryMovementDocuments.Supply.factories.ISupplyGoodDocumentItemFactory GetSupplyGoodDocumentItemFactory();
  }
}
