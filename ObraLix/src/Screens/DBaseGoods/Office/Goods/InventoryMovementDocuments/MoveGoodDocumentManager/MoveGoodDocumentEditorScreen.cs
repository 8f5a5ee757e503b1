/*
 * Editor screen for move documents, binding the shared editor base to the move document types, the
 * move editor screen type and the OfficeEnterBasicMove permission, so it opens only while the user
 * holds that right. Going back to the manager opens the move documents window, and the screen
 * builds its own title object.
 */
using CoreCli;
using CoreCli.Log;
using VelveTo.AccessManager;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Departments;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Goods;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Move;
using ObraLix.Models.TheChief;
using ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;
using ObraLix.Screens.Navigation;
using LibCsServices.ScreenNavigation;
using VelveTo.Authorization;

namespace ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.MoveGoodDocumentManager
{
  public class MoveGoodDocumentEditorScreen : GoodDocumentEditorScreen<IMoveGoodDocument, IMoveGoodDocumentItem>, IMoveGoodDocumentEditorScreen
  {
    public MoveGoodDocumentEditorScreen(IGoodsList GoodList, IDepartmentList DepartmentList,
      IMoveGoodDocumentManager Manager,
      IUserRightsManager UserRightsManager, IGasKitNavigation Navigation, ILog Log)
      : base(UiScreens.screen_OPERATOR_OFFICE_DOCUMENT_MOVE, Manager, GoodList, DepartmentList, UserRightsManager,TAccessPermissions.OfficeEnterBasicMove, Navigation, Log)
    {
    }
    
    /// <summary>
    /// Marked as the screen parameter named MoveDocument; it is stored apart from the base Document
    /// value.
    /// </summary>
    [ScreenParam("MoveDocument", true)]
    public override IMoveGoodDocument GoodsDocument { get; protected set; }

    public override Result OpenManagerScreen()
    {
      return GasKitNavigation.Window.Pos.MoveGoodDocuments();
    }

    /// <summary>
    /// The title object is built around this screen and receives it through the generic editor
    /// interface.
    /// </summary>
    protected override IScreenTitleController CreateTitle()
    {
      return new MoveGoodDocumentEditorScreenTitle(this);
    }
  }

  /// <summary>
  /// Adds nothing to the base title; it only fixes the generic arguments to the move document
  /// types.
  /// </summary>
  public class MoveGoodDocumentEditorScreenTitle : GoodDocumentEditorScreenTitle<IMoveGoodDocument, IMoveGoodDocumentItem>
  {
    public MoveGoodDocumentEditorScreenTitle(IGoodDocumentEditorScreen<IMoveGoodDocument, IMoveGoodDocumentItem> Screen) : base(Screen)
    {
    }
  }

}
