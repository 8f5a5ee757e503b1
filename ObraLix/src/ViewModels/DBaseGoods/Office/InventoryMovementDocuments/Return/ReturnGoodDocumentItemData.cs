/*
 * Wraps one return-document line for the return editor screen, which creates it in GetItemData;
 * all behaviour comes from the shared base.
 */
namespace ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Return;

using CoreCli.Log;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Goods;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Return;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Common;

/// <summary>
/// Return document item data.
/// </summary>
public class ReturnGoodDocumentItemData : GoodDocumentItemData<IReturnGoodDocumentItem>
{
	/// <summary>
	/// Item is null if GetItemData's cast gets a line that is not a return item.
	/// </summary>
	public ReturnGoodDocumentItemData(
		IReturnGoodDocumentItem Item,
		IGoodsList GoodsList,
		ILog Log) : base(Item, GoodsList, Log)
	{
	}
}
