/*
 * Mirrors one row of a write-off document: its amount, its purchase and sale sums, and the
 * IncPercent, article and alarm values held by the base. Values are read from the source document
 * by this row's Id, either all at once or, on a change notice, only the part the notice kind
 * names. SetGoodAmount writes the other way, sending a new amount to the source document.
 */
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Services;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using VelveTo;
using VelveTo.Office.Goods.InventoryMovementDocuments;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.WriteOff;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.WriteOff.factories;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common.impl;
using CoreCs;

namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.WriteOff.impl
{
	class WriteOffGoodDocumentItem : GoodDocumentItem<IGkDecomeDocument, IGkDecomeDocumentItem>, IWriteOffGoodDocumentItem
	{
		/// <summary>
		/// Количество
		/// </summary>
		private readonly Quantity m_Amount = new Quantity();
		/// <summary>
		/// Цена закупки
		/// </summary>
		private readonly Sum m_SupplySum = new Sum();
		/// <summary>
		/// Цена продажи
		/// </summary>
		private readonly Sum m_RetailSum = new Sum();

		public WriteOffGoodDocumentItem(Id<CDocument> DocumentId, Id<CMisc> RowId, IGkDecomeDocument GkDocument) : base(DocumentId, RowId, GkDocument)
		{
			// Update is inherited and runs only after the base constructor has stored DocumentId,
			// RowId and GkDocument.
			Update();
		}

		#region IWriteOffGoodDocumentItem

		public IQuantity Amount
		{
			get { return m_Amount; }
		}

		public ISum SupplySum
		{
			get { return m_SupplySum; }
		}

		public ISum RetailSum
		{
			get { return m_RetailSum; }
		}

		#endregion

		#region GoodDocumentItem

		protected override void UpdateData(IGkDecomeDocument ItemSource)
		{
			var data = ItemSource.GetDocumentItemById(Id) as IGkDecomeDocumentItem;
			UpdateAll(data);
		}

		protected override void UpdateData(IGkDecomeDocument ItemSource, ItemsListChangedData UpdateData)
		{
			var data = ItemSource.GetDocumentItemById(Id) as IGkDecomeDocumentItem;
			// An IncPercentRow notice refreshes only the alarms, and an ArticleRow notice only the
			// article. Only AmountRow reloads the amount, both sums and IncPercent. Other kinds
			// change nothing, since there is no default branch.
			switch (UpdateData.DeviceListKind)
			{
				case VelveTo.DeviceListKind.IncPercentRow:
					UpdateAlarms(data);
					break;

				case VelveTo.DeviceListKind.ArticleRow:
					data.GetGoodsArticle(m_GoodArticle);
					break;

				case VelveTo.DeviceListKind.AmountRow:
					UpdateAll(data);
					break;
			}
		}

		#endregion

		/// <summary>
		/// The call is keyed by both DocumentId and this row's Id and returns the source's Result
		/// unchanged. This method does not modify m_Amount itself.
		/// </summary>
		public Result SetGoodAmount(MeasureData<IQuantity> GoodAmount)
		{
			return GkDocument.SetAmount(DocumentId, Id, GoodAmount);
		}

		void UpdateAll(IGkDecomeDocumentItem item)
		{
			item.GetAmount(m_Amount);
			item.GetSumB(m_RetailSum);
			item.GetSumP(m_SupplySum);
			item.GetIncPercent(m_IncPercent);
		}
	}
}
