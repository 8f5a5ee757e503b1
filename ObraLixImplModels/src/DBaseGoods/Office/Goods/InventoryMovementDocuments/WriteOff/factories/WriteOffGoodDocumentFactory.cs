/*
 * Binds the write-off document to the shared good document factory base. The class adds no members
 * of its own. Its constructor hands the base the concrete WriteOffGoodDocument type and the item
 * factory. The base's type arguments fix which document, item, source document, source manager and
 * item factory interfaces the factory works with.
 */
using CoreCs.BaseTypes;
using VelveTo.Office.Goods.InventoryMovementDocuments;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.WriteOff;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.WriteOff.factories;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common.factories;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.WriteOff.impl;
using System.Diagnostics.CodeAnalysis;

namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.WriteOff.factories
{
	[ExcludeFromCodeCoverage]
	public class WriteOffGoodDocumentFactory : GoodDocumentFactory<IWriteOffGoodDocument,
		IWriteOffGoodDocumentItem, IGkDecomeDocumentItem, IGkDecomeDocument,
		IGkDecomeDocumentManager , IWriteOffGoodDocumentItemFactory>, IWriteOffGoodDocumentFactory
	{
		public WriteOffGoodDocumentFactory(IWriteOffGoodDocumentItemFactory WriteOffGoodDocumentItemFactory)
			: base(typeof(WriteOffGoodDocument), WriteOffGoodDocumentItemFactory)
		{
		}
	}
}
