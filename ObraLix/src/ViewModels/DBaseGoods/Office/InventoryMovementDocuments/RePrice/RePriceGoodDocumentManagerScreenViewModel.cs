namespace ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.RePrice;

using CoreCs.Builders;
using CoreCs.Collections;
using VelveTo.AccessManager;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.RePrice;
using ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.RePriceGoodDocumentManager;
using ObraLix.Services.IPleaseWaitService;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Common;

/// <summary>
/// RePrice document manager screen view model.
/// </summary>
public class RePriceGoodDocumentManagerScreenViewModel :
	GoodDocumentManagerScreenViewModel<
		IRePriceGoodDocument,
		IRePriceGoodDocumentItem,
		IRePriceGoodDocumentManager,
		RePriceGoodDocumentData>
{
	/// <summary>
	/// Create view model.
	/// </summary>
	public RePriceGoodDocumentManagerScreenViewModel(
		IRePriceGoodDocumentManagerScreen Screen,
		IItemsCollectionViewFactory BlockingItemsCollectionViewFactory,
		IGkCommandFactory GkCommandFactory,
		IPleaseWaitService PleaseWaitService)
	:
	base(
		Screen,
		BlockingItemsCollectionViewFactory,
		GkCommandFactory,
		PleaseWaitService)
	{
	}

	/// <summary>
	/// Get document data.
	/// </summary>
	protected override RePriceGoodDocumentData GetDocumentData(
		IRePriceGoodDocument Document) => new(Document);
}
