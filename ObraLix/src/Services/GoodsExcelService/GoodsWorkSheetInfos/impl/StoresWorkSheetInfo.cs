/*
 * Binds the node sheet base to stores: the Stories sheet holds only nodes of type NT_SHOP, and its
 * rows parse into NodeData keyed by COfficeStore.
 */
using CoreCs.BaseTypes;
using VelveTo.Office.Goods.InventoryList;
using ObraLix.Services.GoodsExcelService.GoodsWorkSheetInfos.impl.Comon;

namespace ObraLix.Services.GoodsExcelService.GoodsWorkSheetInfos.impl
{
  internal class StoresWorkSheetInfo : NodeWorkSheetInfoBase<COfficeStore>
	{
    #region construction

    public StoresWorkSheetInfo() : base(GoodsExcelWorkSheetName.Stories, TNodeTypes.NT_SHOP) { }
    #endregion
    #region properties

    /// <summary>
    /// Returns a new empty record for the base's parsers to fill.
    /// </summary>
    public override NodeData<COfficeStore> CreateData()
    {
      return new NodeData<COfficeStore>();
    }
    #endregion
  }
}
