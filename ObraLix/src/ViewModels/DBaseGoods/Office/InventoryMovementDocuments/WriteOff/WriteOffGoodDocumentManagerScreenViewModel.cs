/*
 * Supplies the write-off manager screen with its per-document rows. The screen view model wraps
 * each document in WriteOffGoodDocumentData, which exposes the document's supply and retail sums
 * unchanged. Unlike supply rows, these need no node list and hold no event subscriptions, so
 * nothing has to be undone on dispose.
 */
namespace ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.WriteOff
{
  using CoreCs.Collections;
  using CoreCs.Values.common.Value;
  using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.WriteOff;
  using ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.WriteOffGoodDocumentManager;
  using ObraLix.Services.IPleaseWaitService;
  using ObraLix.ViewModels.Commands.factories;
  using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Common;

  public class WriteOffGoodDocumentData : GoodDocumentData<IWriteOffGoodDocument, IWriteOffGoodDocumentItem>
  {
    public WriteOffGoodDocumentData(IWriteOffGoodDocument Document)
      : base(Document)
    {
    }

    public override CoreCs.Units.common.v2.concrete.ISum SupplySum
    {
      get { return GoodDocument.SupplySum; }
    }

    public override CoreCs.Units.common.v2.concrete.ISum RetailSum
    {
      get { return GoodDocument.RetailSum; }
    }
  }

  public class WriteOffGoodDocumentManagerScreenViewModel : GoodDocumentManagerScreenViewModel<IWriteOffGoodDocument, IWriteOffGoodDocumentItem, IWriteOffGoodDocumentManager, WriteOffGoodDocumentData>
  {
    public WriteOffGoodDocumentManagerScreenViewModel(IWriteOffGoodDocumentManagerScreen Screen, IItemsCollectionViewFactory BlockingItemsCollectionViewFactory, IGkCommandFactory GkCommandFactory,
      IPleaseWaitService PleaseWaitService)
      : base(Screen, BlockingItemsCollectionViewFactory, GkCommandFactory, PleaseWaitService)
    {
    }

    protected override WriteOffGoodDocumentData GetDocumentData(IWriteOffGoodDocument Document)
    {
      // The wrapper needs only the document, so no screen state is read here.
      return new WriteOffGoodDocumentData(Document);
    }
  }
}
