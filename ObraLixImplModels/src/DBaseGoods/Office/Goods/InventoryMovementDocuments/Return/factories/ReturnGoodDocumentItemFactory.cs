/*
 * Creates return document rows. Each call to Create builds a new ReturnGoodDocumentItem from the
 * document id, row id and underlying document, and that item's constructor calls Update before the
 * object is returned.
 */
namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Return.factories
{
    using VelveTo.Office.Goods.InventoryMovementDocuments;
    using CoreCs.BaseTypes;
    using System.Diagnostics.CodeAnalysis;

    using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Return;
    using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Return.factories;
    using ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common.factories;

    using ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Return.impl;

    [ExcludeFromCodeCoverage]
    public class ReturnGoodDocumentItemFactory : IReturnGoodDocumentItemFactory
    {
        public IReturnGoodDocumentItem Create(Id<CDocument> DocumentId, Id<CMisc> RowId, IGkReturnDocument GkDocument)
        {
            return new ReturnGoodDocumentItem(DocumentId, RowId, GkDocument);
        }
    }
}
