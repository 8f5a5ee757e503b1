/*
 * Keeps a write-off document's purchase and sale totals in step with its source document. Change
 * notices reach UpdateDocument, which looks the source document up by this document's Id.
 * Depending on which part changed, it refreshes the header, the item list or the document data,
 * and then the two totals. Both totals are held in readonly Sum objects passed to the source for
 * filling, so SupplySum and RetailSum keep returning the same instances.
 */
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Services;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using VelveTo;
using VelveTo.Office.Goods.InventoryMovementDocuments;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.WriteOff;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.WriteOff.factories;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common.impl;
using LibCoreCli;

namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.WriteOff.impl
{
	class WriteOffGoodDocument : GoodDocument<IWriteOffGoodDocumentItem, IGkDecomeDocumentItem, IGkDecomeDocument,
		IGkDecomeDocumentManager, IWriteOffGoodDocumentItemFactory>, IWriteOffGoodDocument
	{
		/// <summary>
		/// Цена закупки
		/// </summary>
		private readonly Sum m_SupplySum = new Sum ();
		/// <summary>
		/// Цена продажи
		/// </summary>
		private readonly Sum m_RetailSum = new Sum();

		public WriteOffGoodDocument(Id<CDocument> Id, IGkDecomeDocumentManager GkManager, ILog Log,
			IWriteOffGoodDocumentItemFactory ItemFactory) 
			: base(Id, GkManager, Log, ItemFactory)
		{
		}

		#region IWriteOffGoodDocument

		public ISum SupplySum
		{
			get { return m_SupplySum; }
		}

		public ISum RetailSum
		{
			get { return m_RetailSum; }
		}

		#endregion

		#region GoodDocument

		public override DocumentNameEnum DocumentTypeName
		{
			get { return DocumentNameEnum.Writeoff; }
		}

		/// <summary>
		/// For a full refresh, this override reloads only the two totals.
		/// </summary>
		protected override void UpdateDocument(IGkDecomeDocumentManager ItemSource)
		{
			var document = ItemSource.GetListItemById(Id) as IGkDecomeDocument;
			UpdateFields(document);
		}

		protected override void UpdateDocument(IGkDecomeDocumentManager ItemSource, ItemsListChangedData UpdateData)
		{
			var document = ItemSource.GetListItemById(Id) as IGkDecomeDocument;
			// A header change leaves the totals alone. Row and document data changes reload the
			// totals after the rows or data are refreshed, so the totals follow the new state. Any
			// other kind returns with nothing changed.
			switch (UpdateData.DeviceListKind)
			{
				case VelveTo.DeviceListKind.Document:
					UpdateGoodsDocumentHeader(document);
					break;

				case VelveTo.DeviceListKind.RowsList:
					UpdateItemList(document, UpdateData);
					UpdateFields(document);
					break;

				case VelveTo.DeviceListKind.DocumentData:
					UpdateGoodsDocumentData(document);
					UpdateFields(document);
					break;

				default:
					return;
			}
		}

		#endregion

		void UpdateFields(IGkDecomeDocument Document)
		{
			// The P total goes into the supply sum and the B total into the retail sum, the same
			// pairing each item uses for its own sums.
			Document.GetTotalSumP(m_SupplySum);
			Document.GetTotalSumB(m_RetailSum);
		}
	}
}
