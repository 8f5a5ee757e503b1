/*
 * Supply-document editor screen, built on the generic document editor with the supply document and
 * item types. It passes the supply screen id, the supply manager, the goods and department lists,
 * and the supply-management permission to the base. The edited document is set through a
 * screen-parameter property. Returning to the list uses main-window navigation to the supply
 * documents. The title comes from a subclass that only forwards the screen to the generic editor
 * title.
 */
using Catel;
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.AccessManager;
using VelveTo.Authorization;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Departments;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Goods;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Supply;
using ObraLix.Models.TheChief;
using ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;
using ObraLix.Screens.Navigation;
using LibCsServices.ScreenNavigation;

namespace ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.SupplyGoodDocumentManager
{
    public class SupplyGoodDocumentEditorScreen :
        GoodDocumentEditorScreen<ISupplyGoodDocument, ISupplyGoodDocumentItem>,
        ISupplyGoodDocumentEditorScreen
    {
        /// <summary>
        /// Nothing happens here beyond forwarding to the base, which takes the manager before the
        /// goods and department lists whatever order these parameters are declared in.
        /// </summary>
        public SupplyGoodDocumentEditorScreen(
            IGoodsList GoodList,
            IDepartmentList DepartmentList,
            ISupplyGoodDocumentManager Manager,
            IUserRightsManager UserRightsManager,
            IGasKitNavigation Navigation,
            ILog Log
            ) : base(
            UiScreens.screen_OPERATOR_OFFICE_DOCUMENT_SUPPLY,
            Manager,
            GoodList,
            DepartmentList,
            UserRightsManager,
            TAccessPermissions.OfficeSupplyGoodDocumentsManagement,
            Navigation,
            Log
            )
        {

        }

        /// <summary>
        /// The key "SupplyDocument" is distinct from the keys of the other editors. The protected
        /// setter restricts who can replace the document.
        /// </summary>
        [ScreenParam("SupplyDocument")]
        public override ISupplyGoodDocument GoodsDocument { get; protected set; }


        public override CoreCli.Result OpenManagerScreen()
        {
            // The supply list opens in the main window, and the navigation result is returned
            // directly.
            return GasKitNavigation.Window.Pos.SupplyGoodDocuments();
        }

        protected override IScreenTitleController CreateTitle()
        {
            // A new title controller is bound to this screen, and the generic base supplies all of
            // its behaviour.
            return new SupplyGoodDocumentEditorScreenTitle(this);
        }
    }

    public class SupplyGoodDocumentEditorScreenTitle :
        GoodDocumentEditorScreenTitle<ISupplyGoodDocument, ISupplyGoodDocumentItem>
    {
        public SupplyGoodDocumentEditorScreenTitle(IGoodDocumentEditorScreen<ISupplyGoodDocument, ISupplyGoodDocumentItem> Screen) 
            : base(Screen)
        {

        }
    }
}
