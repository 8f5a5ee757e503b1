/*
 * Manager screen listing move documents, binding the shared manager base to the move types, the
 * move documents screen type and the OfficeEnterBasicMove permission, the same right the move
 * editor checks. It also requires and exposes a node list. Opening a document passes it to the
 * move document window.
 */
using CoreCli;
using CoreCli.Log;
using VelveTo.Authorization;
using VelveTo.AccessManager;
using ObraLix.Models.DBaseGoods.Manager;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Nodes;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Move;
using ObraLix.Models.TheChief;
using ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;
using ObraLix.Screens.Navigation;


namespace ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.MoveGoodDocumentManager
{
  public class MoveGoodDocumentManagerScreen : GoodDocumentManagerScreen<IMoveGoodDocument, IMoveGoodDocumentItem, IMoveGoodDocumentManager>, IMoveGoodDocumentManagerScreen
  {
    public MoveGoodDocumentManagerScreen(IDBaseGoodsManager DBaseGoodsManager,
      IMoveGoodDocumentManager DocumentManager,
      INodeList NodeList, IUserRightsManager UserRightsManager,
      IGasKitNavigation Navigation, ILog Log)
      : base(DBaseGoodsManager, UiScreens.screen_OPERATOR_OFFICE_DOCUMENTS_MOVE, DocumentManager, UserRightsManager, TAccessPermissions.OfficeEnterBasicMove,
        Navigation, Log)
    {
      // A null node list fails here; the base has already stored the manager and set openability
      // by this point.
      Catel.Argument.IsNotNull("NodesDictionary", NodeList);

      this.NodeList = NodeList;
    }

    public INodeList NodeList { get; private set; }

    /// <summary>
    /// The navigation result is returned unchanged.
    /// </summary>
    public override Result OpenDocumentScreen(IMoveGoodDocument MoveGoodDocument)
    {
      return GasKitNavigation.Window.Pos.MoveGoodDocument(MoveGoodDocument);
    }
  }
}
