/*
 * Builds the six inventory-movement document factories and gives each one the item factory that
 * matches its document kind. The item factories all come from one injected items factory, which
 * the constructor reads once. The document factories built from them are stored and returned
 * unchanged by the getters, so callers share a single instance per document kind. The constructor
 * must receive a non-null items factory before anything else happens, because every later line
 * calls into it. Each item factory obtained here is handed to exactly one document factory built
 * here.
 */
using Catel;
using ObraLix.Models.DBaseGoods.Office.Goods.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.RePrice.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.RePrice;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.RePrice.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.WriteOff.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.WriteOff;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.WriteOff.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Move.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Move;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Move.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Inventory.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Inventory;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Inventory.factories;
using System.Diagnostics.CodeAnalysis;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Return.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Return;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Return.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Supply.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Supply;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Supply.factories;


namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.factories
{
  [ExcludeFromCodeCoverage]
  public class InventoryMovementDocumentsFactory : IInventoryMovementDocumentsFactory
  {
    /// <summary>
    /// Readonly and set only in the constructor, so each getter returns the same document factory
    /// for the life of this object.
    /// </summary>
    private readonly IRePriceGoodDocumentFactory m_RePriceGoodDocumentFactory;
    private readonly IWriteOffGoodDocumentFactory m_WriteOffGoodDocumentFactory;
    private readonly IMoveGoodDocumentFactory m_MoveGoodDocumentFactory;
    private readonly IInventoryGoodDocumentFactory m_InventoryGoodDocumentFactory;
    private readonly IReturnGoodDocumentFactory m_ReturnGoodDocumentFactory;
    private readonly ISupplyGoodDocumentFactory m_SupplyGoodDocumentFactory;
    private readonly IOfficeGoodDocumentItemsFactory m_ItemsFactory;

    public InventoryMovementDocumentsFactory(IOfficeGoodDocumentItemsFactory ItemsFactory)
    {
      // Catel throws an ArgumentNullException here for a null items factory. This check must come
      // before the calls below; otherwise the first getter call on the null reference would fail
      // with a NullReferenceException instead.
      Argument.IsNotNull("ItemsFactory", ItemsFactory);
      m_ItemsFactory = ItemsFactory;
      // Each document factory is paired with the item factory of the same kind, for example
      // write-off with write-off. The pairing is made only here, so changing the item factory used
      // for one kind means changing its line.
      m_WriteOffGoodDocumentFactory = new WriteOffGoodDocumentFactory(ItemsFactory.GetWriteOffGoodDocumentItemFactory());
      m_RePriceGoodDocumentFactory = new RePriceGoodDocumentFactory(ItemsFactory.GetRePriceGoodDocumentItemFactory());
      m_MoveGoodDocumentFactory = new MoveGoodDocumentFactory(ItemsFactory.GetMoveGoodDocumentItemFactory());
      m_InventoryGoodDocumentFactory = new InventoryGoodDocumentFactory(ItemsFactory.GetInventoryGoodDocumentItemFactory());
      m_ReturnGoodDocumentFactory = new ReturnGoodDocumentFactory(ItemsFactory.GetReturnGoodDocumentItemFactory());
      m_SupplyGoodDocumentFactory = new SupplyGoodDocumentFactory(ItemsFactory.GetSupplyGoodDocumentItemFactory());
    }

    /// <summary>
    /// Returns the instance built in the constructor instead of creating one, as do the other
    /// getters.
    /// </summary>
    public IRePriceGoodDocumentFactory GetRePriceGoodDocumentFactory()
    {
      return m_RePriceGoodDocumentFactory;
    }

    public IWriteOffGoodDocumentFactory GetWriteOffGoodDocumentFactory()
    {
      return m_WriteOffGoodDocumentFactory;
    }

    public IMoveGoodDocumentFactory GetMoveGoodDocumentFactory()
    {
      return m_MoveGoodDocumentFactory;
    }

    public IInventoryGoodDocumentFactory GetInventoryGoodDocumentFactory()
    {
      return m_InventoryGoodDocumentFactory;
    }

    public IReturnGoodDocumentFactory GetReturnGoodDocumentFactory()
    {
    return m_ReturnGoodDocumentFactory;
    }

    public ISupplyGoodDocumentFactory GetSupplyGoodDocumentFactory()
    {
      return m_SupplyGoodDocumentFactory;
    }
  }
}
