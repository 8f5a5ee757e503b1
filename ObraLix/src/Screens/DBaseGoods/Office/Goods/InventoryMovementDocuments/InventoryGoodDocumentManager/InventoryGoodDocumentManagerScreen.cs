/*
 * Inventory-document list screen, built on the generic document manager screen with the inventory
 * document, item and manager types. It passes the list screen id and the inventory-management
 * permission to the base. Choosing a document opens its editor in the main window.
 */
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.AccessManager;
using VelveTo.Authorization;
using ObraLix.Models.DBaseGoods.Manager;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Inventory;
using ObraLix.Models.TheChief;
using ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;
using ObraLix.Screens.Navigation;

namespace ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.InventoryGoodDocumentManager
{
    public class InventoryGoodDocumentManagerScreen :
        GoodDocumentManagerScreen<IInventoryGoodDocument, IInventoryGoodDocumentItem, IInventoryGoodDocumentManager>,
        IInventoryGoodDocumentManagerScreen
    {
        /// <summary>
        /// Unlike the return and supply list screens, this one takes no node list, and every
        /// argument is forwarded to the base.
        /// </summary>
        public InventoryGoodDocumentManagerScreen(
            IDBaseGoodsManager DBaseGoodsManager,
            IInventoryGoodDocumentManager Manager,
            IUserRightsManager UserRightsManager,
            IGasKitNavigation Navigation,
            ILog Log
            ) : base(
            DBaseGoodsManager,
            UiScreens.screen_OPERATOR_OFFICE_DOCUMENTS_INVENTORY,
            Manager,
            UserRightsManager,
            TAccessPermissions.OfficeInventoryGoodDocumentsManagement, 
            Navigation,
            Log
            )
        {

        }


        public override CoreCli.Result OpenDocumentScreen(IInventoryGoodDocument InventoryGoodDocument)
        {
            // The chosen document object itself is the navigation argument, and the navigation
            // result is returned as-is.
            return GasKitNavigation.Window.Pos.InventoryGoodDocument(InventoryGoodDocument);
        }
    }
}
