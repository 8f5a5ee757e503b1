/*
 * Item-row data for write-off documents. It has no logic of its own: it only pins the shared
 * GoodDocumentItemData base to IWriteOffGoodDocumentItem and forwards the item, goods list and log
 * unchanged.
 */
namespace ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.WriteOff
{
  using CoreCli.Log;
  using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Goods;
  using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.WriteOff;
  using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Common;

  public class WriteOffGoodDocumentItemData : GoodDocumentItemData<IWriteOffGoodDocumentItem>
  {
    public WriteOffGoodDocumentItemData(IWriteOffGoodDocumentItem Item, IGoodsList GoodsList, ILog Log)
      : base(Item, GoodsList, Log)
    {
    }
  }
}
