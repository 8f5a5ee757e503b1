/*
 * Mirrors one row of a transfer document: its quantity, two prices and two sums, all read from the
 * IGkTransferDocument row with the same Id. The constructor runs an initial Update. Later
 * notifications refresh only what their kind names. The two setters write through GkDocument using
 * DocumentId and the row Id rather than changing local values.
 */
namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Move.impl
{
	using CoreCs.BaseTypes;
	using CoreCs.Values.common.Value;
	using VelveTo;
	using VelveTo.Office.Goods.InventoryMovementDocuments;
	using CoreCs.Units.common.v2;
	using CoreCs.Units.common.v2.concrete;
	using CoreCli.Log;
	using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Move;
	using CoreCli;
	using ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common.impl;
	using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;
	using LibCoreCli;

	/// <summary>
	/// MoveGoodDocumentItem implementation.
	/// </summary>
	internal class MoveGoodDocumentItem : GoodDocumentItem<IGkTransferDocument, IGkTransferDocumentItem>, IMoveGoodDocumentItem
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="MoveGoodDocumentItem"/> class.
		/// </summary>
		public MoveGoodDocumentItem(Id<CDocument> DocumentId, Id<CMisc> RowId, IGkTransferDocument GkDocument)
			: base(DocumentId, RowId, GkDocument)
		{
			Update();
		}

		#endregion

		#region InnerItem - чистый для каждого доумента конкретного типа.

		/// <summary>
		/// These instances are exposed directly by the properties and refilled in place by
		/// UpdateAll.
		/// </summary>
		readonly Price m_NewRetailPrice = new Price();
		readonly Price m_SupplyPrice = new Price();
		readonly Quantity m_Amount = new Quantity();
		readonly Sum m_SupplySum = new Sum();
		readonly Sum m_RetailSum = new Sum();

		#endregion

		#region IMoveGoodDocumentItem Members

		public IPrice NewRetailPrice => m_NewRetailPrice;

		public IPrice SupplyPrice => m_SupplyPrice;

		public IQuantity Amount => m_Amount;

		public ISum SupplySum => m_SupplySum;

		public ISum RetailSum => m_RetailSum;

		protected override void UpdateData(IGkTransferDocument ItemSource)
		{
			IGkTransferDocumentItem gkItem = ItemSource.GetDocumentItemById(Id) as IGkTransferDocumentItem;
			UpdateAll(gkItem);
		}

		protected override void UpdateData(IGkTransferDocument ItemSource, ItemsListChangedData UpdateData)
		{
			IGkTransferDocumentItem gkItem = ItemSource.GetDocumentItemById(Id) as IGkTransferDocumentItem;

			// Only AmountRow re-reads all five values; IncPercentRow refreshes alarms and
			// ArticleRow only the inherited article. BPriceRow and IPriceRow change nothing here,
			// so NewRetailPrice and SupplyPrice keep their old values until an AmountRow or full
			// update.
			switch (UpdateData.DeviceListKind)
			{
				case VelveTo.DeviceListKind.IncPercentRow:
					UpdateAlarms(gkItem);
					break;
				case VelveTo.DeviceListKind.ArticleRow:
					gkItem.GetGoodsArticle(m_GoodArticle);
					break;
				case VelveTo.DeviceListKind.AmountRow:
					UpdateAll(gkItem);

					break;
				case VelveTo.DeviceListKind.BPriceRow:
				case VelveTo.DeviceListKind.IPriceRow:
					break;
				default:
					break;
			}
		}

		#endregion

		/// <summary>
		/// Neither setter updates m_Amount or m_NewRetailPrice; the Result returned is the source
		/// document's.
		/// </summary>
		public CoreCli.Result SetGoodAmount(MeasureData<IQuantity> GoodAmount)
			=> GkDocument.SetAmount(DocumentId, Id, GoodAmount);

		public CoreCli.Result SetNewRetailPrice(MeasureData<IPrice> NewPrice)
			=> GkDocument.SetRetailPrice(DocumentId, Id, NewPrice);

		private void UpdateAll(IGkTransferDocumentItem item)
		{
			item.GetAmount(m_Amount);
			// GetBPrice feeds NewRetailPrice and GetIncomePrice feeds SupplyPrice; likewise
			// GetSumB is the retail sum and GetSumP the supply sum.
			item.GetBPrice(m_NewRetailPrice);
			item.GetIncomePrice(m_SupplyPrice);
			item.GetSumB(m_RetailSum);
			item.GetSumP(m_SupplySum);
		}
	}
}
