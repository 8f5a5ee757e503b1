/*
 * Binds the node sheet base to suppliers: the Suppliers sheet holds only nodes of type Supplier,
 * and its rows parse into NodeData keyed by COfficeSupplier.
 */
using CoreCs.BaseTypes;
using VelveTo.Office.Goods.InventoryList;
using ObraLix.Services.GoodsExcelService.GoodsWorkSheetInfos.impl.Comon;

namespace ObraLix.Services.GoodsExcelService.GoodsWorkSheetInfos.impl
{
  internal class SuppliersWorkSheetInfo : NodeWorkSheetInfoBase<COfficeSupplier>
  {
    #region construction
    public SuppliersWorkSheetInfo() : base(GoodsExcelWorkSheetName.Suppliers, TNodeTypes.Supplier) { }
    #endregion

    #region properties
    /// <summary>
    /// Returns a new empty record for the base's parsers to fill.
    /// </summary>
    public override NodeData<COfficeSupplier> CreateData()
    {
      return new NodeData<COfficeSupplier>();
    }
    #endregion
  }
}
