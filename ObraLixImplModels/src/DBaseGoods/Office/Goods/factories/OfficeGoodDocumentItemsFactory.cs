/*
 * Holds one item factory for each of the six inventory-movement document kinds and returns it from
 * a getter. Every item factory is created by the parameterless constructor, so the object is fully
 * usable as soon as it exists and its getters never return null. InventoryMovementDocumentsFactory
 * reads these getters once in its constructor and hands each item factory to the document factory
 * of the same kind. The instances stored here therefore end up shared with those document
 * factories.
 */
using ObraLix.Models.DBaseGoods.Office.Goods.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.RePrice.factories;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.RePrice.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.WriteOff.factories;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.WriteOff.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Move.factories;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Move.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Inventory.factories;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Inventory.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Return.factories;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Return.factories;
using System.Diagnostics.CodeAnalysis;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Supply.factories;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Supply.factories;


namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.factories
{
  [ExcludeFromCodeCoverage]
  public class OfficeGoodDocumentItemsFactory : IOfficeGoodDocumentItemsFactory
  {
    /// <summary>
    /// The six fields are readonly and set only in the constructor. The order of assignment there
    /// does not follow the field order and has no effect, because no item factory is built from
    /// another.
    /// </summary>
    private readonly IRePriceGoodDocumentItemFactory m_RePriceGoodDocumentItemFactory;
    private readonly IWriteOffGoodDocumentItemFactory m_WriteOffGoodDocumentItemFactory;
    private readonly IMoveGoodDocumentItemFactory m_MoveGoodDocumentItemFactory;
    private readonly IInventoryGoodDocumentItemFactory m_InventoryGoodDocumentItemFactory;
    private readonly ISupplyGoodDocumentItemFactory m_SupplyGoodDocumentItemFactory;
    private readonly IReturnGoodDocumentItemFactory m_ReturnGoodDocumentItemFactory;
    public OfficeGoodDocumentItemsFactory()
    {
      // Each item factory is built with no arguments, so this class needs no dependencies from
      // outside.
      m_RePriceGoodDocumentItemFactory = new RePriceGoodDocumentItemFactory();
      m_WriteOffGoodDocumentItemFactory = new WriteOffGoodDocumentItemFactory();
      m_MoveGoodDocumentItemFactory = new MoveGoodDocumentItemFactory();
      m_InventoryGoodDocumentItemFactory = new InventoryGoodDocumentItemFactory();
      m_ReturnGoodDocumentItemFactory = new ReturnGoodDocumentItemFactory();
      m_SupplyGoodDocumentItemFactory = new SupplyGoodDocumentItemFactory();
    }

    /// <summary>
    /// Returns the stored instance, not a fresh one, so repeated calls share it; the other getters
    /// behave the same.
    /// </summary>
    public IRePriceGoodDocumentItemFactory GetRePriceGoodDocumentItemFactory()
    {
      return m_RePriceGoodDocumentItemFactory;
    }

    public IWriteOffGoodDocumentItemFactory GetWriteOffGoodDocumentItemFactory()
    {
      return m_WriteOffGoodDocumentItemFactory;
    }

    public IMoveGoodDocumentItemFactory GetMoveGoodDocumentItemFactory()
    {
      return m_MoveGoodDocumentItemFactory;
    }

    public IInventoryGoodDocumentItemFactory GetInventoryGoodDocumentItemFactory()
    {
      return m_InventoryGoodDocumentItemFactory;
    }
    public IReturnGoodDocumentItemFactory GetReturnGoodDocumentItemFactory()
    {
    return m_ReturnGoodDocumentItemFactory;
    }

    public ISupplyGoodDocumentItemFactory GetSupplyGoodDocumentItemFactory()
    {
      return m_SupplyGoodDocumentItemFactory;
    }
  }
}
