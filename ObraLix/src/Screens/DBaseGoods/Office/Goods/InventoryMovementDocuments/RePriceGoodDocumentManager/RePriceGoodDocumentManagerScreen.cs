/*
 * Manager screen listing re-price documents, binding the shared manager base to the re-price
 * types, its screen type and the OfficeEnterBasicRePrice permission, the same right the re-price
 * editor checks. Opening a document passes it to the re-price document window.
 */
using CoreCli;
using CoreCli.Log;
using VelveTo.AccessManager;
using ObraLix.Models.DBaseGoods.Manager;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.RePrice;
using ObraLix.Models.TheChief;
using ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;
using ObraLix.Screens.Navigation;
using VelveTo.Authorization;

namespace ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.RePriceGoodDocumentManager
{
  public class RePriceGoodDocumentManagerScreen : GoodDocumentManagerScreen<IRePriceGoodDocument, IRePriceGoodDocumentItem, IRePriceGoodDocumentManager>, IRePriceGoodDocumentManagerScreen
  {
    public RePriceGoodDocumentManagerScreen(IDBaseGoodsManager DBaseGoodsManager,
      IRePriceGoodDocumentManager RePriceGoodDocumentManager, IUserRightsManager UserRightsManager,
      IGasKitNavigation Navigation, ILog Log)
      : base(DBaseGoodsManager, UiScreens.screen_OPERATOR_OFFICE_DOCUMENTS_REPRICE,
        RePriceGoodDocumentManager, UserRightsManager, TAccessPermissions.OfficeEnterBasicRePrice, Navigation, Log)
    {
    }

    /// <summary>
    /// The navigation result is returned unchanged.
    /// </summary>
    public override Result OpenDocumentScreen(IRePriceGoodDocument RePriceGoodDocument)
    {
      return GasKitNavigation.Window.Pos.RePriceGoodDocument(RePriceGoodDocument);
    }
  }
}
