/*
 * Item-row data for supply documents. It has no logic of its own: it only fixes the shared
 * GoodDocumentItemData base to ISupplyGoodDocumentItem and passes the item, goods list and log
 * straight through.
 */
namespace ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Supply
{
  using CoreCli.Log;
  using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Goods;
  using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Supply;
  using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Common;

  public class SupplyGoodDocumentItemData : GoodDocumentItemData<ISupplyGoodDocumentItem>
  {
    public SupplyGoodDocumentItemData(ISupplyGoodDocumentItem Item, IGoodsList GoodsList, ILog Log)
      : base(Item, GoodsList, Log)
    {
    }
  }
}
