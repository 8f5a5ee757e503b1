/*
 * A measure unit entry with its name and number, identified through IGkIdentifiable over
 * COfficeMeasureUnit.
 */
using CoreCs.BaseTypes;
using LibCoreCli;
using CoreCli;
using VelveTo.Common;

namespace VelveTo.Office.Goods.InventoryList
{
    public interface IGkMeasureUnitData : IGkIdentifiable<COfficeMeasureUnit>
    {
        Result GetName(IUpdatableValue<string> Value);
        Result GetNum(IUpdatableValue<Num<COfficeMeasureUnit>> Value);
    }
}
