/*
 * Builds supply documents by handing the generic document factory the concrete SupplyGoodDocument
 * type together with the item factory for supply rows.
 */
using System.Diagnostics.CodeAnalysis;
using CoreCs.BaseTypes;
using CoreCli.Log;
using VelveTo.Office.Goods.InventoryMovementDocuments;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Supply;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Supply.factories;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Supply.impl;

namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Supply.factories
{
    /// <summary>
    /// Фабрика для создания документа поступления.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class SupplyGoodDocumentFactory : GoodDocumentFactory<ISupplyGoodDocument, ISupplyGoodDocumentItem, IGkIncomeDocumentItem, IGkIncomeDocument, IGkIncomeDocumentManager, ISupplyGoodDocumentItemFactory>, ISupplyGoodDocumentFactory
    {
      /// <summary>
      /// The type passed is the class whose constructor takes an id, the Gk income manager, a log
      /// and an ISupplyGoodDocumentItemFactory. The ItemFactory given here goes to the base
      /// unchanged alongside it.
      /// </summary>
      public SupplyGoodDocumentFactory(ISupplyGoodDocumentItemFactory ItemFactory)
        : base(typeof (SupplyGoodDocument), ItemFactory)
      {
      }
  }
}
