/*
 * Screen view model that manages return goods documents. The shared document manager base does the
 * listing and command work. This class only decides how each document is wrapped for display.
 */
using CoreCs.Collections;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Return;
using ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.ReturnGoodDocumentManager;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.Services.IPleaseWaitService;

namespace ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Return
{
    public class ReturnGoodDocumentManagerScreenViewModel : Common.GoodDocumentManagerScreenViewModel<IReturnGoodDocument, IReturnGoodDocumentItem, IReturnGoodDocumentManager, ReturnGoodDocumentData>
    {
        public ReturnGoodDocumentManagerScreenViewModel(
            IReturnGoodDocumentManagerScreen Screen, IItemsCollectionViewFactory BlockingItemsCollectionViewFactory, IGkCommandFactory GkCommandFactory, IPleaseWaitService PleaseWaitService)
            : base(Screen, BlockingItemsCollectionViewFactory, GkCommandFactory, PleaseWaitService)
        {
        }

        protected override ReturnGoodDocumentData GetDocumentData(IReturnGoodDocument Document)
        {
            // Each wrapper gets the node list held by the return document manager screen, so
            // destination names are resolved against that screen's nodes.
            return new ReturnGoodDocumentData(Document, (GoodDocumentManagerScreen as IReturnGoodDocumentManagerScreen).NodeList);
        }
    }
}
