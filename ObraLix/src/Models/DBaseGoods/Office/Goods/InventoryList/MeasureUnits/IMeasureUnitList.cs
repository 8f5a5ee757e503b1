/*
 * A filterable list of measure units that adds lookup by Num, the key type that
 * IGoodData.MeasureUnit holds.
 */
using CoreCs.BaseTypes;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Common;

namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.MeasureUnits
{
    public interface IMeasureUnitList : IInventoryList<IMeasureUnitData, COfficeMeasureUnit>
    {
        IMeasureUnitData FindItem(Num<COfficeMeasureUnit> Num);
    }
}
