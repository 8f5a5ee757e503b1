/*
 * Return-document editor screen, built on the generic document editor with the return document and
 * item types. It gives the base the return screen id, the return manager, the goods and department
 * lists, and the return-management permission. The edited document is set through a
 * screen-parameter property. Leaving the editor opens the return document list in the main window.
 * The title controller is a pass-through subclass of the generic editor title.
 */
using Catel;
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.AccessManager;
using VelveTo.Authorization;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Departments;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Goods;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Return;
using ObraLix.Models.TheChief;
using ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;
using ObraLix.Screens.Navigation;
using LibCsServices.ScreenNavigation;

namespace ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.ReturnGoodDocumentManager
{
    public class ReturnGoodDocumentEditorScreen :
        GoodDocumentEditorScreen<IReturnGoodDocument, IReturnGoodDocumentItem>,
        IReturnGoodDocumentEditorScreen
    {
        /// <summary>
        /// The parameters are listed with goods and departments first, but the base receives the
        /// manager ahead of both lists.
        /// </summary>
        public ReturnGoodDocumentEditorScreen(
            IGoodsList GoodList,
            IDepartmentList DepartmentList,
            IReturnGoodDocumentManager Manager,
            IUserRightsManager UserRightsManager,
            IGasKitNavigation Navigation,
            ILog Log
            ) : base(
            UiScreens.screen_OPERATOR_OFFICE_DOCUMENT_RETURN,
            Manager,
            GoodList,
            DepartmentList,
            UserRightsManager,
            TAccessPermissions.OfficeReturnGoodDocumentsManagement,
            Navigation,
            Log
            )
        {

        }

        /// <summary>
        /// Each editor kind registers its document under its own key, and this one uses
        /// "ReturnDocument". The protected setter limits assignment to this class hierarchy.
        /// </summary>
        [ScreenParam("ReturnDocument")]
        public override IReturnGoodDocument GoodsDocument { get; protected set; }

        public override CoreCli.Result OpenManagerScreen()
        {
            // The return list opens in the main window, and the navigation result is passed back
            // unchanged.
            return GasKitNavigation.Window.Pos.ReturnGoodDocuments();
        }

        protected override IScreenTitleController CreateTitle()
        {
            // The title class adds nothing of its own, so title text and behaviour come from the
            // generic base it forwards this screen to.
            return new ReturnGoodDocumentEditorScreenTitle(this);
        }
    }

    public class ReturnGoodDocumentEditorScreenTitle :
        GoodDocumentEditorScreenTitle<IReturnGoodDocument, IReturnGoodDocumentItem>
    {
        public ReturnGoodDocumentEditorScreenTitle(IGoodDocumentEditorScreen<IReturnGoodDocument, IReturnGoodDocumentItem> Screen)
            : base(Screen)
        {

        }
    }
}
