/*
 * Keeps a transfer document's destination node and its supply and retail totals in step with the
 * matching document held by IGkTransferDocumentManager. The constructor runs an initial Update.
 * Change notifications are routed by kind into the base class's header, row-list and data
 * refreshes, and the three local values are re-read from the source document afterwards where
 * needed. SetDestination writes through the manager instead of changing the local value.
 */
namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Move.impl
{
	using CoreCs.BaseTypes;
	using CoreCs.Values.common.Value;
	using VelveTo;
	using VelveTo.Office.Goods.InventoryMovementDocuments;
	using CoreCs.Units.common.v2.concrete;
	using CoreCli.Log;
	using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Move;
	using CoreCli;
	using ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common.impl;
	using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Move.factories;
	using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;
	using LibCoreCli;

	/// <summary>
	/// MoveGoodDocument implementation.
	/// </summary>
	internal class MoveGoodDocument : GoodDocument<IMoveGoodDocumentItem, IGkTransferDocumentItem, IGkTransferDocument, IGkTransferDocumentManager, IMoveGoodDocumentItemFactory>, IMoveGoodDocument
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="MoveGoodDocument"/> class.
		/// </summary>
		public MoveGoodDocument(Id<CDocument> Id, IGkTransferDocumentManager GkManager, ILog Log, IMoveGoodDocumentItemFactory ItemFactory)
			: base(Id, GkManager, Log, ItemFactory)
		{
			Update();
		}

		#endregion

		#region InnerItem - чистый для каждого доумента конкретного типа.

		/// <summary>
		/// The properties below hand out these same instances, and UpdateFields passes them to the
		/// source document's getters rather than replacing them.
		/// </summary>
		readonly ValidatableValue<Num<COfficeGoodsNode>> m_Destination = new ValidatableValue<Num<COfficeGoodsNode>>();
		readonly Sum m_SupplySum = new Sum();
		readonly Sum m_RetailSum = new Sum();

		#endregion

		#region IMoveGoodDocument Members

		public IValidatableValue<Num<COfficeGoodsNode>> Destination => m_Destination;

		public ISum SupplySum => m_SupplySum;

		public ISum RetailSum => m_RetailSum;

		public override DocumentNameEnum DocumentTypeName => DocumentNameEnum.Move;

		protected override void UpdateDocument(IGkTransferDocumentManager ItemSource)
		{
			// The manager must return an IGkTransferDocument for Id; if the as-cast yields null,
			// UpdateFields fails on its first call.
			var gkDoc = ItemSource.GetListItemById(Id) as IGkTransferDocument;
			UpdateFields(gkDoc);
		}

		protected override void UpdateDocument(IGkTransferDocumentManager ItemSource, ItemsListChangedData UpdateData)
		{
			var gkDoc = ItemSource.GetListItemById(Id) as IGkTransferDocument;

			// A Document notification refreshes only the header, so destination and totals keep
			// their old values; any kind not listed changes nothing.
			switch (UpdateData.DeviceListKind)
			{
				case VelveTo.DeviceListKind.Document:
					UpdateGoodsDocumentHeader(gkDoc);
				break;
				case VelveTo.DeviceListKind.RowsList:
					UpdateItemList(gkDoc, UpdateData);
					UpdateFields(gkDoc);
				break;
				case VelveTo.DeviceListKind.DocumentData:
					UpdateGoodsDocumentData(gkDoc);
					UpdateFields(gkDoc);
				break;
				default: break;
			}
		}

		public Result SetDestination(Num<COfficeGoodsNode> Destination)
		{
			// Returns the manager's result without touching m_Destination, which changes only when
			// a later update re-reads it.
			return GkDocumentManager.SetNode(Id, Destination);
		}

		#endregion
		private void UpdateFields(IGkTransferDocument Document)
		{
			// GetTotalSumP fills SupplySum and GetTotalSumB fills RetailSum.
			Document.GetTransferNode(m_Destination);
			Document.GetTotalSumP(m_SupplySum);
			Document.GetTotalSumB(m_RetailSum);
		}
	}
}
