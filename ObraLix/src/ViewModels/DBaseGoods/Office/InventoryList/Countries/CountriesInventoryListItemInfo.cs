/*
 * Country row for the inventory list. It exposes the country's Num and matches the list filter
 * against name, number and any extra filtered properties.
 */
using CoreCs.BaseTypes;
using CoreCs.Tools.String;
using CoreCs.Values.common.Value;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Countries;
using ObraLix.Models.Pos.Common;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryList.Common;

namespace ObraLix.ViewModels.DBaseGoods.Office.InventoryList.Countries
{
    public class CountriesInventoryListItemInfo : InventoryListItemInfo<COfficeCountry, ICountryData>
    {
        #region Constructors

        public CountriesInventoryListItemInfo(ICountryData CountryData, ICountryList CountryList)
            : base(CountryData, CountryList)
        {
            m_CountryData = CountryData;
        }

        #endregion

        readonly ICountryData m_CountryData;

        /// <summary>
        /// An empty or null filter shows every country. Otherwise the row is visible when the name
        /// or the number's text contains the filter, ignoring case; for example, filter "12"
        /// matches Num 112. After that it falls back to GetFilteredPropertyValues.
        /// </summary>
        public override bool IsVisible
        {
            get
            {
                if (!string.IsNullOrEmpty(m_ItemManager.Filter.GetVal()))
                {
                    if (DictionaryItem.Name.GetVal().ContainsIgnoreCase(m_ItemManager.Filter.GetVal()))
                        return true;

                    if (DictionaryItem.Num.GetVal().ToString().ContainsIgnoreCase(m_ItemManager.Filter.GetVal()))
                        return true;

                    return IsPropertiesForFilterContainsSubstring(m_ItemManager.Filter.GetVal());
                }
                return true;
            }
        }
        
        public IValue<Num<COfficeCountry>> Num
        {
            get { return m_CountryData.Num; }
        }
    }
}
