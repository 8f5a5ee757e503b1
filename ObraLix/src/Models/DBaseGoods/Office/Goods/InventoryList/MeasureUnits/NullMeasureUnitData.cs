/*
 * Null object for a measure unit, exposed as the Instance built in its static constructor, with
 * Name from an inherited value and Num from an EditableValue created per object, since m_Num is an
 * instance field.
 */
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Common;

namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.MeasureUnits
{
    public class NullMeasureUnitData : NullPosModelBase<COfficeMeasureUnit>, IMeasureUnitData
    {
        public static NullMeasureUnitData Instance { get; private set; }

        static NullMeasureUnitData()
        {
            Instance = new NullMeasureUnitData();
        }

        public IValue<string> Name { get { return m_ValueStringEmpty; } }
        public IValue<Num<COfficeMeasureUnit>> Num { get { return m_Num; } }

        private readonly IValue<Num<COfficeMeasureUnit>> m_Num = new EditableValue<Num<COfficeMeasureUnit>>();
    }
}
