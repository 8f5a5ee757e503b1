/*
 * Wraps a reprice document for the reprice manager screen, which builds one for each document
 * through GetDocumentData.
 */
namespace ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.RePrice;

using CoreCs.Units.common.v2.concrete;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.RePrice;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Common;

/// <summary>
/// RePrice document data.
/// </summary>
public class RePriceGoodDocumentData :
	GoodDocumentData<IRePriceGoodDocument, IRePriceGoodDocumentItem>
{
	public RePriceGoodDocumentData(
		IRePriceGoodDocument Document) : base(Document)
	{
	}

	/// <summary>
	/// The retail sum shown for a reprice document is the document's total reprice sum.
	/// </summary>
	public override ISum RetailSum => GoodDocument.TotalRepriceSum;
}
