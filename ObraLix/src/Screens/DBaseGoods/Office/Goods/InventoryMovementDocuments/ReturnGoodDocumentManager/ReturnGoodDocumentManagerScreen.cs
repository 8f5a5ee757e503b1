/*
 * Return-document list screen, built on the generic document manager screen with return documents
 * and their manager. It uses the return list screen id and the return-management permission.
 * Beyond the base, it also requires and keeps a node list. Choosing a document opens the return
 * editor for that document in the main window.
 */
using Catel;
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.AccessManager;
using VelveTo.Authorization;
using ObraLix.Models.DBaseGoods.Manager;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Nodes;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Return;
using ObraLix.Models.TheChief;
using ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;
using ObraLix.Screens.Navigation;

namespace ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.ReturnGoodDocumentManager
{
    public class ReturnGoodDocumentManagerScreen :
        GoodDocumentManagerScreen<IReturnGoodDocument, IReturnGoodDocumentItem, IReturnGoodDocumentManager>,
        IReturnGoodDocumentManagerScreen
    {
        public ReturnGoodDocumentManagerScreen(
            IDBaseGoodsManager DBaseGoodsManager,
            IReturnGoodDocumentManager Manager,
            INodeList NodeList,
            IUserRightsManager UserRightsManager,
            IGasKitNavigation Navigation,
            ILog Log
            ) : base(
            DBaseGoodsManager,
            UiScreens.screen_OPERATOR_OFFICE_DOCUMENTS_RETURN,
            Manager,
            UserRightsManager,
            TAccessPermissions.OfficeReturnGoodDocumentsManagement, 
            Navigation,
            Log
            )
        {
            // A null node list is rejected before anything is stored. "NodesDictionary" is only
            // the label reported for that failure, not the parameter's name.
            Argument.IsNotNull("NodesDictionary", NodeList);

            this.NodeList = NodeList;
        }



        /// <summary>
        /// Assigned once in the constructor after the null check, so it is never null afterwards.
        /// Its setter is private, making it read-only to other classes.
        /// </summary>
        public INodeList NodeList { get; private set; }


        public override CoreCli.Result OpenDocumentScreen(IReturnGoodDocument ReturnGoodDocument)
        {
            // The document is passed as-is to the return editor navigation, and that call's result
            // is returned unchanged.
            return GasKitNavigation.Window.Pos.ReturnGoodDocument(ReturnGoodDocument);
        }
    }
}
