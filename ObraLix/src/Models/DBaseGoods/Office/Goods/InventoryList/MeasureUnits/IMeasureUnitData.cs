/*
 * Describes one measure unit with both an Id and a Num, and a name; the Num is the key that
 * IMeasureUnitList.FindItem looks up.
 */
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Common;

namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.MeasureUnits
{
    public interface IMeasureUnitData : IUpdatableModel<COfficeMeasureUnit>,
        IIdentifiable<COfficeMeasureUnit>, INumable<COfficeMeasureUnit>
    {
        IValue<string> Name { get; }
    }
}
