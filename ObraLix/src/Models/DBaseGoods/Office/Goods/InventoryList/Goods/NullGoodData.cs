/*
 * Null object for a goods item, exposed as the Instance built in its static constructor, whose
 * members return fixed value objects instead of data from any goods record. All text members share
 * one inherited value, the flags share another, and both price members return the same inherited
 * price. Department, measure unit and country come from static fields, so every NullGoodData
 * object hands out the same three value objects.
 */
using System.Diagnostics.CodeAnalysis;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using VelveTo;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Common;

namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Goods
{
    [ExcludeFromCodeCoverage]
    public class NullGoodData : NullPosModelBase<CGoods>, IGoodData
    {
        public static NullGoodData Instance { get; private set; }

        /// <summary>
        /// Static field initializers, including the three at the end of the class, run before this
        /// body, so those fields are set before Instance is created.
        /// </summary>
        static NullGoodData()
        {
            Instance = new NullGoodData();
        }

        public IValue<string> Name { get { return m_ValueStringEmpty; } }
        /// <summary>
        /// IsLockStatus, IsForcedMarked and IsWeightGoods return one object, so they always agree.
        /// </summary>
        public IValue<bool?> IsLockStatus { get { return m_ValueNullableBoolFalse; } }
        public IValue<bool?> IsForcedMarked { get { return m_ValueNullableBoolFalse; } }
        public IValue<bool?> IsWeightGoods { get { return m_ValueNullableBoolFalse; } }

        public IValue<Id<CDepartment>> Department { get { return m_Department; } }
        public IValue<Num<COfficeMeasureUnit>> MeasureUnit { get { return m_MeasureUnit; } }
        public IValue<Num<COfficeCountry>> Country { get { return m_Country; } }

        /// <summary>
        /// BasePrice and UnifiedMinimalPrice below are the same object.
        /// </summary>
        public IPrice BasePrice { get { return m_Price; } }

        public IQuantity Amount { get { return m_Quantity; } }

        public IValue<Num<CFnsTaxSystem>> TaxSystem { get { return m_ValueTaxSystemNum; } }
        public IValue<Num<CFnsItemType>> SellItemType { get { return m_ValueSellItemTypeNum; } }

        /// <summary>
        /// Цена для сравнения с нижним порогом по позиции.
        /// </summary>
        public IPrice UnifiedMinimalPrice { get { return m_Price; } }

        /// <summary>
        /// Код ИКПУ.
        /// </summary>
        public IValue<string> UzbekIkpuCode { get { return m_ValueStringEmpty; } }

        /// <summary>
        /// Код упаковки.
        /// </summary>
        public IValue<string> UzbekPackCode { get { return m_ValueStringEmpty; } }

        /// <summary>
        /// Код владельца.
        /// </summary>
        public IValue<string> UzbekOwnerCode { get { return m_ValueStringEmpty; } }

        /// <summary>
        /// GTIN код.
        /// </summary>
        public IValue<string> KazakhGtin { get { return m_ValueStringEmpty; } }

        /// <summary>
        /// НТИН код.
        /// </summary>
        public IValue<string> KazakhNtin { get { return m_ValueStringEmpty; } }

        /// <summary>
        /// These are static, unlike the instance-level m_Num of the country and measure-unit null
        /// objects, so all NullGoodData objects share them.
        /// </summary>
        private static readonly IValue<Id<CDepartment>> m_Department = new EditableValue<Id<CDepartment>>();
        private static readonly IValue<Num<COfficeMeasureUnit>> m_MeasureUnit = new EditableValue<Num<COfficeMeasureUnit>>();
        private static readonly IValue<Num<COfficeCountry>> m_Country = new DispatcherEditableValue<Num<COfficeCountry>>();
    }
}
