using CoreCs.BaseTypes;
using VelveTo.Office.Goods.InventoryList;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.MeasureUnits;
using System.Diagnostics.CodeAnalysis;
using ObraLix.Models.Common.factories;

namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.MeasureUnits.factories
{
    public interface IMeasureUnitDataFactory : IItemFactory<IMeasureUnitData, COfficeMeasureUnit, IGkMeasureUnitList>
    {
    }
}
