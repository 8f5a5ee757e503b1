/*
 * Builds repricing row objects for a document, passing the identifiers and source document
 * straight through.
 */
namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.RePrice.factories
{
	using System.Diagnostics.CodeAnalysis;
	using CoreCs.BaseTypes;
	using VelveTo.Office.Goods.InventoryMovementDocuments;
	using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.RePrice;
	using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.RePrice.factories;
	using ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.RePrice.impl;

	/// <summary>
	/// RePriceGoodDocumentItemFactory implementation.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RePriceGoodDocumentItemFactory : IRePriceGoodDocumentItemFactory
	{
		/// <summary>
		/// Each call returns a new RePriceGoodDocumentItem for the given row; nothing is cached, so
		/// two calls with the same RowId give two separate objects.
		/// </summary>
		public IRePriceGoodDocumentItem Create(Id<CDocument> DocumentId, Id<CMisc> RowId, IGkRepriceDocument GkDocument)
			=> new RePriceGoodDocumentItem(DocumentId, RowId, GkDocument);
	}

}
