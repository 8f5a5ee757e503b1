/*
 * Null object for a department, exposed as the Instance built in its static constructor. Every
 * value comes from inherited fields rather than department data, and UnifiedMinimalPrice returns
 * the inherited m_Price.
 */
using System.Windows.Media;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using VelveTo;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Common;

namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Departments
{
    public class NullDepartmentData : NullPosModelBase<CDepartment>, IDepartmentData
    {
        public static NullDepartmentData Instance { get; private set; }

        static NullDepartmentData()
        {
            Instance = new NullDepartmentData();
        }

        public IValue<string> Name { get { return m_ValueStringEmpty; } }

        /// <summary>
        /// All three flags return the same inherited object, so they can never differ from one
        /// another.
        /// </summary>
        public IValue<bool?> IsServiceTag { get { return m_ValueNullableBoolFalse; } }
        public IValue<bool?> IsForcedMarked { get { return m_ValueNullableBoolFalse; } }
        public IValue<bool?> IsWeightGoods { get { return m_ValueNullableBoolFalse; } }

        public IValue<Color?> Color { get { return m_ValueNullableColor; } }
        public IValue<Num<CFnsTaxSystem>> TaxSystem { get { return m_ValueTaxSystemNum; } }
        public IValue<Num<CFnsItemType>> SellItemType { get { return m_ValueSellItemTypeNum; } }

        public IPrice UnifiedMinimalPrice { get { return m_Price; } }
    }
}
