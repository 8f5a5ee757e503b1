/*
 * Creates supply document rows on demand, one new object per call.
 */
using System.Diagnostics.CodeAnalysis;
using CoreCs.BaseTypes;
using CoreCli.Log;
using VelveTo.Office.Goods.InventoryMovementDocuments;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Supply;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Supply.factories;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Supply.impl;

namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Supply.factories
{
    /// <summary>
    /// Фабрика для создания ПОЗИЦИЙ документа поступления.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class SupplyGoodDocumentItemFactory : ISupplyGoodDocumentItemFactory
    {
      public ISupplyGoodDocumentItem Create(Id<CDocument> DocumentId, Id<CMisc> RowId, IGkIncomeDocument GkDocument)
      {
        // The row's constructor calls Update before this method returns. DocumentId, RowId and
        // GkDocument are passed through without any checks.
        return new SupplyGoodDocumentItem(DocumentId, RowId, GkDocument);
      }
    }
}
