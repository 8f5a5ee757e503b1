/*
 * Declares one factory that hands out six document factories, for repricing, write-off, move,
 * inventory, return and supply, each through a parameterless getter. Each type it returns matches
 * the Factory parameter of the same kind in IOfficeDocumentsManagersFactory, so its results fit
 * those parameters directly.
 */
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Inventory.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Move.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.RePrice.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Return.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Supply.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.WriteOff.factories;

namespace ObraLix.Models.DBaseGoods.Office.Goods.factories
{
    /// <summary>
    /// Фабрика объектов интерфейса.
    /// </summary>
    public interface IInventoryMovementDocumentsFactory
    {
        IRePriceGoodDocumentFactory        GetRePriceGoodDocumentFactory();
        IWriteOffGoodDocumentFactory       GetWriteOffGoodDocumentFactory();
        IMoveGoodDocumentFactory           GetMoveGoodDocumentFactory();
        IInventoryGoodDocumentFactory      GetInventoryGoodDocumentFactory();
        IReturnGoodDocumentFactory         GetReturnGoodDocumentFactory();
        ISupplyGoodDocumentFactory         GetSupplyGoodDocumentFactory();
    }
}
