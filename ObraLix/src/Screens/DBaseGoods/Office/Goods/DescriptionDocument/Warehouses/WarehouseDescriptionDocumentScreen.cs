/*
 * Provides the description-document screen for office warehouses by fixing the generic base to the
 * warehouse types, the warehouse description list and the catalogs-warehouses screen type.
 */
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.Authorization;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Warehouse;
using ObraLix.Screens.DBaseGoods.Office.Goods.DescriptionDocument.Common;
using ObraLix.Screens.Navigation;

namespace ObraLix.Screens.DBaseGoods.Office.Goods.DescriptionDocument.Warehouses
{
  public class WarehouseDescriptionDocumentScreen : DescriptionDocumentScreen
  <COfficeWarehouse, IWarehouseDescriptionDocument, IWarehouse>, IWarehouseDescriptionDocumentScreen
  {
    /// <summary>
    /// Adds nothing beyond forwarding its arguments to the base.
    /// </summary>
    public WarehouseDescriptionDocumentScreen(IWarehouseDescriptionList WarehouseManager,
      IGasKitNavigation GasKitNavigation, ILog Log)
      : base(GasKitNavigation, UiScreens.screen_OPERATOR_OFFICE_CATALOGS_WAREHOUSES, WarehouseManager, Log)
    {
    }
  }
}
