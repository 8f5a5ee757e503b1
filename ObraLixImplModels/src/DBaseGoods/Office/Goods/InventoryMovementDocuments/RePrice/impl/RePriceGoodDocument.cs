/*
 * Keeps a repricing document's total reprice sum and order date in step with the matching document
 * held by IGkRepriceDocumentManager. Change notifications are routed by kind into the base class's
 * header, row-list and data refreshes, after which the two local values are re-read where needed.
 * SetDate rejects a missing date and otherwise writes through the manager.
 */
namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.RePrice.impl
{
	using System;
	using CoreCs.BaseTypes;
	using VelveTo;
	using VelveTo.Office.Goods.InventoryMovementDocuments;
	using CoreCs.Units.common.v2.concrete;
	using CoreCs.Values.common.Value;
	using CoreCli.Log;
	using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.RePrice;
	using CoreCli;
	using ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common.impl;
	using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;
	using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.RePrice.factories;
	using LibCoreCli;

	/// <summary>
	/// RePriceGoodDocument implementation.
	/// </summary>
	internal class RePriceGoodDocument : GoodDocument<IRePriceGoodDocumentItem, IGkRepriceDocumentItem, IGkRepriceDocument, IGkRepriceDocumentManager, IRePriceGoodDocumentItemFactory>, IRePriceGoodDocument
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="RePriceGoodDocument"/> class.
		/// </summary>
		public RePriceGoodDocument(Id<CDocument> Id, IGkRepriceDocumentManager GkRePriceDocumentManager, ILog Log, IRePriceGoodDocumentItemFactory RePriceGoodDocumentItemFactory)
			: base(Id, GkRePriceDocumentManager, Log, RePriceGoodDocumentItemFactory)
		{
		}

		#endregion

		#region InnerItem - чистый для каждого доумента конкретного типа.

		/// <summary>
		/// Both instances are handed out by the properties and passed to the source document's
		/// getters in UpdateFields.
		/// </summary>
		readonly Sum m_TotalRepriceSum = new Sum();
		readonly ValidatableValue<DateTime?> m_OrderDate = new ValidatableValue<DateTime?>();

		#endregion

		#region IRePriceGoodDocument Members

		public ISum TotalRepriceSum => m_TotalRepriceSum;

		public IValidatableValue<DateTime?> OrderDate => m_OrderDate;

		public override DocumentNameEnum DocumentTypeName => DocumentNameEnum.Reprice;

		protected override void UpdateDocument(IGkRepriceDocumentManager ItemSource)
		{
			// The as-cast yields null when the manager's item is not an IGkRepriceDocument, and
			// UpdateFields then fails.
			IGkRepriceDocument gkDoc = ItemSource.GetListItemById(Id) as IGkRepriceDocument;
			UpdateFields(gkDoc);
		}

		protected override void UpdateDocument(IGkRepriceDocumentManager ItemSource, ItemsListChangedData UpdateData)
		{
			IGkRepriceDocument gkDoc = ItemSource.GetListItemById(Id) as IGkRepriceDocument;

			// Document refreshes only the header; RowsList and DocumentData also re-read the total
			// and the date; other kinds do nothing.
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
				default:
					break;
			}
		}

		public Result SetDate(DateTime? Value)
		{
			// A null date returns a fixed error code at once, so the manager is never called with
			// an empty value.
			if (Value == null)
				return unchecked((ResCode)0xE402004C);

			var DTMT = Value.Value;

			// The manager's result is returned as it is; m_OrderDate keeps its old value until an
			// update re-reads it.
			return GkDocumentManager.SetDate(Id, DTMT);
		}
		private void UpdateFields(IGkRepriceDocument Document)
		{
			Document.GetTotalRepriceSum(m_TotalRepriceSum);
			Document.GetOrderDate(m_OrderDate);
		}

		#endregion
	}
}
