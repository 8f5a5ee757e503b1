/*
 * Binds the node sheet base to warehouses: the Warehouses sheet holds only nodes of type
 * Warehouse, and its rows parse into NodeData keyed by COfficeWarehouse.
 */
using CoreCs.BaseTypes;
using VelveTo.Office.Goods.InventoryList;
using ObraLix.Services.GoodsExcelService.GoodsWorkSheetInfos.impl.Comon;

namespace ObraLix.Services.GoodsExcelService.GoodsWorkSheetInfos.impl
{
  internal class WarehousesWorkSheetInfo : NodeWorkSheetInfoBase<COfficeWarehouse>
  {
    #region construction

    public WarehousesWorkSheetInfo() : base(GoodsExcelWorkSheetName.Warehouses, TNodeTypes.Warehouse) { }
    #endregion

    #region properties

    /// <summary>
    /// Returns a new empty record for the base's parsers to fill.
    /// </summary>
    public override NodeData<COfficeWarehouse> CreateData()
    {
      return new NodeData<COfficeWarehouse>();
    }
    #endregion
  }
}
