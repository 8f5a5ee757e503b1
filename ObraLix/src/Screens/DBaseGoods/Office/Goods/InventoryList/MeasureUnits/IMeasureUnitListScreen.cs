using CoreCs.BaseTypes;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.MeasureUnits;
using ObraLix.Screens.DBaseGoods.Office.Goods.InventoryList.Common;
using ObraLix.Screens.Navigation;

namespace ObraLix.Screens.DBaseGoods.Office.Goods.InventoryList.MeasureUnits
{
    public interface IMeasureUnitListScreen : IInventoryListScreen<COfficeMeasureUnit, IMeasureUnitData, IMeasureUnitList>
    {
    }
}
