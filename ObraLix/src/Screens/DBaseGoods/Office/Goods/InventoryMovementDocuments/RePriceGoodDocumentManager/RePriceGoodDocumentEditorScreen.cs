/*
 * Editor screen for re-price documents, binding the shared editor base to the re-price types, the
 * re-price editor screen type and the OfficeEnterBasicRePrice permission. Going back to the
 * manager opens the re-price documents window. Unlike the move editor, it does not override
 * CreateTitle.
 */
using CoreCli;
using CoreCli.Log;
using VelveTo.AccessManager;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Departments;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Goods;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.RePrice;
using ObraLix.Models.TheChief;
using ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;
using ObraLix.Screens.Navigation;
using LibCsServices.ScreenNavigation;
using VelveTo.Authorization;

namespace ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.RePriceGoodDocumentManager
{
  public class RePriceGoodDocumentEditorScreen : GoodDocumentEditorScreen<IRePriceGoodDocument, IRePriceGoodDocumentItem>, IRePriceGoodDocumentEditorScreen
  {
    public RePriceGoodDocumentEditorScreen(IGoodsList GoodList, IDepartmentList DepartmentList,
      IRePriceGoodDocumentManager DocumentManager, IUserRightsManager UserRightsManager,
      IGasKitNavigation Navigation, ILog Log)
      : base(UiScreens.screen_OPERATOR_OFFICE_DOCUMENT_REPRICE, DocumentManager, GoodList, DepartmentList, UserRightsManager, TAccessPermissions.OfficeEnterBasicRePrice,
      Navigation, Log)
    {
    }
    
    /// <summary>
    /// Marked as the screen parameter named RePriceDocument; it is stored apart from the base
    /// Document value.
    /// </summary>
    [ScreenParam("RePriceDocument", true)] 
    public override IRePriceGoodDocument GoodsDocument { get; protected set; }

    /// <summary>
    /// The navigation result is returned unchanged.
    /// </summary>
    public override Result OpenManagerScreen()
    {
      return GasKitNavigation.Window.Pos.RePriceGoodDocuments();
    }
  }
}
