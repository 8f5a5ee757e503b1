/*
 * Presents one measure unit record as an inventory list row, keeping the record so its Num can be
 * exposed and filtering on name, Num and property strings.
 */
namespace ObraLix.ViewModels.DBaseGoods.Office.InventoryList.MeasureUnits
{
    using CoreCs.BaseTypes;
    using CoreCs.Tools.String;
    using CoreCs.Values.common.Value;
    using ObraLix.ViewModels.DBaseGoods.Office.InventoryList.Common;
    using COfficeMeasureUnit = CoreCs.BaseTypes.COfficeMeasureUnit;
    using IMeasureUnitData = Models.DBaseGoods.Office.Goods.InventoryList.MeasureUnits.IMeasureUnitData;
    using IMeasureUnitList = Models.DBaseGoods.Office.Goods.InventoryList.MeasureUnits.IMeasureUnitList;

    public class MeasureUnitsInventoryListItemInfo : InventoryListItemInfo<COfficeMeasureUnit, IMeasureUnitData>
    {
        #region Readonly & Static Fields

        /// <summary>
        /// Kept apart from the base item so Num can return the record's own IValue.
        /// </summary>
        private readonly IMeasureUnitData m_MeasureUnitData;

        #endregion Readonly & Static Fields

        #region Constructors

        public MeasureUnitsInventoryListItemInfo(
            IMeasureUnitData MeasureUnitData,
            IMeasureUnitList MeasureUnitList) : base(MeasureUnitData, MeasureUnitList)
        {
            m_MeasureUnitData = MeasureUnitData;
        }

        #endregion Constructors

        #region Properties

        public override bool IsVisible
        {
            get
            {
                // Visible when the filter is null or empty, or when it matches the name, the Num
                // text or the property check; unlike goods and stores rows this tests Num, not Id.
                // Example: filter "3" shows unit number 13.
                return ((string.IsNullOrEmpty(m_ItemManager.Filter.GetVal())) ||
                        (DictionaryItem.Name.GetVal().ContainsIgnoreCase(m_ItemManager.Filter.GetVal())) ||
                        (DictionaryItem.Num.GetVal().ToString().ContainsIgnoreCase(m_ItemManager.Filter.GetVal())) ||
                        (IsPropertiesForFilterContainsSubstring(m_ItemManager.Filter.GetVal())));
            }
        }

        public IValue<Num<COfficeMeasureUnit>> Num
        {
            get
            {
                return m_MeasureUnitData.Num;
            }
        }

        #endregion Properties
    }
}
