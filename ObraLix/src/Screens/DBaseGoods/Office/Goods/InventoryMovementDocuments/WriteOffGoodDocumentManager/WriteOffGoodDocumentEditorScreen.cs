/*
 * Write-off-document editor screen, built on the generic document editor with the write-off
 * document and item types. It supplies the write-off screen id, the write-off manager, the goods
 * and department lists, and the write-off management permission to the base. The edited document
 * arrives through a screen-parameter property. Going back opens the write-off list in the main
 * window. The title is a pass-through subclass of the generic editor title.
 */
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.AccessManager;
using VelveTo.Authorization;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Departments;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Goods;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.WriteOff;
using ObraLix.Models.TheChief;
using ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;
using ObraLix.Screens.Navigation;
using LibCsServices.ScreenNavigation;

namespace ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.WriteOffGoodDocumentManager
{
    public class WriteOffGoodDocumentEditorScreen :
        GoodDocumentEditorScreen<IWriteOffGoodDocument, IWriteOffGoodDocumentItem>,
        IWriteOffGoodDocumentEditorScreen
    {
        /// <summary>
        /// Unlike the other editors, this constructor takes the document manager between the goods
        /// and department lists. The base call still passes them in the common order: manager,
        /// goods, departments.
        /// </summary>
        public WriteOffGoodDocumentEditorScreen(
                IGoodsList GoodList,
                IWriteOffGoodDocumentManager DocumentManager,
                IDepartmentList DepartmentList,
                IUserRightsManager UserRightsManager,
                IGasKitNavigation Navigation,
                ILog Log
            ) : base(
            UiScreens.screen_OPERATOR_OFFICE_DOCUMENT_WRITEOFF,
            DocumentManager,
            GoodList,
            DepartmentList,
            UserRightsManager,
            TAccessPermissions.OfficeWriteOffGoodDocumentsManagement,
            Navigation,
            Log
            )
        {

        }

        /// <summary>
        /// Registered under its own key, "WriteOffDocument". The protected setter keeps assignment
        /// within the class hierarchy.
        /// </summary>
        [ScreenParam("WriteOffDocument")]
        public override IWriteOffGoodDocument GoodsDocument { get; protected set; }


        public override CoreCli.Result OpenManagerScreen()
        {
            // The write-off list opens in the main window, with the navigation result returned
            // as-is.
            return GasKitNavigation.Window.Pos.WriteOffGoodDocuments();
        }

        protected override IScreenTitleController CreateTitle()
        {
            return new WriteOffGoodDocumentEditorScreenTitle(this);
        }
    }

    public class WriteOffGoodDocumentEditorScreenTitle :
        GoodDocumentEditorScreenTitle<IWriteOffGoodDocument, IWriteOffGoodDocumentItem>
    {
        public WriteOffGoodDocumentEditorScreenTitle(IGoodDocumentEditorScreen<IWriteOffGoodDocument, IWriteOffGoodDocumentItem> Screen) 
            : base(Screen)
        {
            
        }
    }
}
