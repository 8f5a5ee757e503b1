/*
 * Binds the generic good document manager base to the write-off document, item, source and factory
 * interfaces. It adds no behaviour: the constructor passes the source document manager, the
 * document factory, the dispatcher service and the log to the base unchanged.
 */
using CoreCli.Log;
using CoreCs.Services;
using VelveTo.Office.Goods.InventoryMovementDocuments;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.WriteOff;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.WriteOff.factories;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common.impl;
using LibCoreCli;

namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.WriteOff.impl
{
	class WriteOffGoodDocumentManager : GoodDocumentManager<IWriteOffGoodDocument, IGkDecomeDocument, IGkDecomeDocumentItem,
		IWriteOffGoodDocumentItem, IGkDecomeDocumentManager, IWriteOffGoodDocumentFactory>, IWriteOffGoodDocumentManager
	{
		public WriteOffGoodDocumentManager(IGkDecomeDocumentManager DocumentLogManager, IWriteOffGoodDocumentFactory ItemFactory, IDispatcherService DispatcherService, ILog Log)
			: base(DocumentLogManager, ItemFactory, DispatcherService, Log)
		{
		}
	}
}
