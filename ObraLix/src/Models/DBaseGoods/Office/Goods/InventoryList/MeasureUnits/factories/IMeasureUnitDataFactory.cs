using CoreCs.BaseTypes;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.MeasureUnits;
using ObraLix.Models.Common.factories;
using VelveTo.Office.Goods.InventoryList;

namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.MeasureUnits.factories
{
    public interface IMeasureUnitDataFactory : IItemFactory<IMeasureUnitData, COfficeMeasureUnit, IGkMeasureUnitList>
    {
    }
}
