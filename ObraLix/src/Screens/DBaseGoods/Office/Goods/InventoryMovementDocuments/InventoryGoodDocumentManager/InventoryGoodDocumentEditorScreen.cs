/*
 * Inventory-document editor screen, built on the generic document editor with the inventory
 * document and item types. It hands the base the inventory screen id, the document manager, the
 * goods and department lists, and the inventory-management permission. The document to edit
 * arrives through a screen-parameter property. Leaving the editor opens the inventory document
 * list in the main window. The title comes from a companion class that only forwards the screen to
 * the generic title base.
 */
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.AccessManager;
using VelveTo.Authorization;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Departments;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Goods;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Inventory;
using ObraLix.Models.TheChief;
using ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;
using ObraLix.Screens.Navigation;
using LibCsServices.ScreenNavigation;

namespace ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.InventoryGoodDocumentManager
{
    public class InventoryGoodDocumentEditorScreen :
        GoodDocumentEditorScreen<IInventoryGoodDocument, IInventoryGoodDocumentItem>,
        IInventoryGoodDocumentEditorScreen
    {
        /// <summary>
        /// Every dependency goes straight to the base, which always takes them in the same order:
        /// screen id, manager, goods, departments, rights, permission, navigation, log.
        /// </summary>
        public InventoryGoodDocumentEditorScreen(
            IGoodsList GoodList,
            IDepartmentList DepartmentList,
            IInventoryGoodDocumentManager DocumentManager,
            IUserRightsManager UserRightsManager,
            IGasKitNavigation Navigation,
            ILog Log
            ) : base(
            UiScreens.screen_OPERATOR_OFFICE_DOCUMENT_INVENTORY,
            DocumentManager,
            GoodList,
            DepartmentList,
            UserRightsManager,
            TAccessPermissions.OfficeInventoryGoodDocumentsManagement,
            Navigation,
            Log
            )
        {

        }

        /// <summary>
        /// The property is registered under the key "InventoryDocument". The protected setter keeps
        /// code outside the class hierarchy from replacing the document through this type.
        /// </summary>
        [ScreenParam("InventoryDocument")]
        public override IInventoryGoodDocument GoodsDocument { get; protected set; }


        public override CoreCli.Result OpenManagerScreen()
        {
            // The list opens in the main window rather than as a modal, and the navigation result
            // is returned unchanged.
            return GasKitNavigation.Window.Pos.InventoryGoodDocuments();
        }

        protected override IScreenTitleController CreateTitle()
        {
            // A fresh title controller is created, bound to this screen, so any title behaviour
            // lives in the generic title base.
            return new InventoryGoodDocumentEditorScreenTitle(this);
        }
    }

    public class InventoryGoodDocumentEditorScreenTitle :
        GoodDocumentEditorScreenTitle<IInventoryGoodDocument, IInventoryGoodDocumentItem>
    {
        public InventoryGoodDocumentEditorScreenTitle(IGoodDocumentEditorScreen<IInventoryGoodDocument, IInventoryGoodDocumentItem> Screen)
            : base(Screen)
        {

        }
    }
}
