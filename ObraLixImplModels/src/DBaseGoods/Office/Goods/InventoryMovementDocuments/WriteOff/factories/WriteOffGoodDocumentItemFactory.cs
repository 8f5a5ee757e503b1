/*
 * Builds write-off document items through its one Create method, which turns a document id, a row
 * id and the source document into a new WriteOffGoodDocumentItem.
 */
using CoreCs.BaseTypes;
using VelveTo.Office.Goods.InventoryMovementDocuments;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.WriteOff;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.WriteOff.factories;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.WriteOff.impl;
using System.Diagnostics.CodeAnalysis;

namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.WriteOff.factories
{
	[ExcludeFromCodeCoverage]
	public class WriteOffGoodDocumentItemFactory : IWriteOffGoodDocumentItemFactory
	{
		public IWriteOffGoodDocumentItem Create(Id<CDocument>  DocumentId, Id<CMisc> RowId, IGkDecomeDocument GkDocument)
		{
			// Nothing is cached here, so each call builds a fresh item, and two calls with the
			// same row id give two separate objects.
			return new WriteOffGoodDocumentItem(DocumentId, RowId, GkDocument);
		}
	}
}
