/*
 * Supply-document list screen, built on the generic document manager screen with supply documents
 * and their manager. It uses the supply list screen id and the supply-management permission. It
 * additionally requires a node list, which it checks and keeps. Selecting a document opens the
 * supply editor with it in the main window.
 */
using Catel;
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.AccessManager;
using VelveTo.Authorization;
using ObraLix.Models.DBaseGoods.Manager;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Nodes;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Supply;
using ObraLix.Models.TheChief;
using ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;
using ObraLix.Screens.Navigation;

namespace ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.SupplyGoodDocumentManager
{
    public class SupplyGoodDocumentManagerScreen :
        GoodDocumentManagerScreen<ISupplyGoodDocument, ISupplyGoodDocumentItem, ISupplyGoodDocumentManager>,
        ISupplyGoodDocumentManagerScreen
    {
        public SupplyGoodDocumentManagerScreen(
            IDBaseGoodsManager DBaseGoodsManager,
            ISupplyGoodDocumentManager Manager,
            INodeList NodeList,
            IUserRightsManager UserRightsManager,
            IGasKitNavigation Navigation,
            ILog Log
            ) : base(
            DBaseGoodsManager, 
            UiScreens.screen_OPERATOR_OFFICE_DOCUMENTS_SUPPLY,
            Manager,
            UserRightsManager,
            TAccessPermissions.OfficeSupplyGoodDocumentsManagement, 
            Navigation,
            Log
            )
        {
            // A null node list fails here, before assignment. The label "NodesDictionary" appears
            // only in the failure, not as the parameter's name.
            Argument.IsNotNull("NodesDictionary", NodeList);

            this.NodeList = NodeList;
        }


        
        /// <summary>
        /// Set only by the constructor, and never null once construction succeeds. The private
        /// setter keeps it read-only outside this class.
        /// </summary>
        public INodeList NodeList { get; private set; }


        public override CoreCli.Result OpenDocumentScreen(ISupplyGoodDocument SupplyGoodDocument)
        {
            // The selected document is handed unchanged to supply-editor navigation, whose result
            // this method returns.
            return GasKitNavigation.Window.Pos.SupplyGoodDocument(SupplyGoodDocument);
        }
    }
}
