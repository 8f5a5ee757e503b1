namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Move.impl
{
	using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Move.factories;
	using VelveTo.Office.Goods.InventoryMovementDocuments;
	using CoreCs.Services;
	using CoreCli.Log;
	using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Move;
	using Catel.Data;
	using ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common.impl;

	/// <summary>
	/// MoveGoodDocumentManager implementation.
	/// </summary>
	internal class MoveGoodDocumentManager : GoodDocumentManager<IMoveGoodDocument, IGkTransferDocument, IGkTransferDocumentItem, IMoveGoodDocumentItem, IGkTransferDocumentManager, IMoveGoodDocumentFactory>, IMoveGoodDocumentManager
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="MoveGoodDocumentManager"/> class.
		/// </summary>
		public MoveGoodDocumentManager(IGkTransferDocumentManager DocumentLogManager, IMoveGoodDocumentFactory ItemFactory, IDispatcherService DispatcherService, ILog Log)
			: base(DocumentLogManager, ItemFactory, DispatcherService, Log)
		{
		}

		#endregion
	}
}
