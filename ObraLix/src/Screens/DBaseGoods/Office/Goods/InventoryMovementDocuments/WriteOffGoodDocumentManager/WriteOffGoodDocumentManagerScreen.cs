/*
 * Write-off-document list screen, built on the generic document manager screen with write-off
 * documents and their manager. It passes the write-off list screen id and management permission to
 * the base. It holds no node list. Selecting a document opens the write-off editor for it in the
 * main window.
 */
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.AccessManager;
using VelveTo.Authorization;
using ObraLix.Models.DBaseGoods.Manager;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.WriteOff;
using ObraLix.Models.TheChief;
using ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;
using ObraLix.Screens.Navigation;

namespace ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.WriteOffGoodDocumentManager
{
    public class WriteOffGoodDocumentManagerScreen :
        GoodDocumentManagerScreen<IWriteOffGoodDocument, IWriteOffGoodDocumentItem, IWriteOffGoodDocumentManager>,
        IWriteOffGoodDocumentManagerScreen
    {
        /// <summary>
        /// The manager parameter has a type-specific name, but it fills the same base slot as the
        /// manager in the other list screens.
        /// </summary>
        public WriteOffGoodDocumentManagerScreen(
            IDBaseGoodsManager DBaseGoodsManager,
            IWriteOffGoodDocumentManager WriteOffGoodDocumentManager,
            IUserRightsManager UserRightsManager,
            IGasKitNavigation Navigation,
            ILog Log
            ) : base(
            DBaseGoodsManager,
            UiScreens.screen_OPERATOR_OFFICE_DOCUMENTS_WRITEOFF,
            WriteOffGoodDocumentManager,
            UserRightsManager,
            TAccessPermissions.OfficeWriteOffGoodDocumentsManagement,
            Navigation,
            Log
            )
        {

        }


        public override CoreCli.Result OpenDocumentScreen(IWriteOffGoodDocument WriteOffGoodDocument)
        {
            // The document object is the sole navigation argument, and the navigation result is
            // returned unchanged.
            return GasKitNavigation.Window.Pos.WriteOffGoodDocument(WriteOffGoodDocument);
        }
    }
}
