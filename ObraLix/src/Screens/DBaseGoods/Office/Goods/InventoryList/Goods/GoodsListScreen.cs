/*
 * Sets up the goods dictionary screen on the generic inventory list base. The goods list goes to
 * that base, while the country, department and measure unit lists stay in this class so that code
 * bound to the screen can reach them through read-only properties. The three lists are stored once
 * in the constructor and are never replaced afterwards.
 */
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.Authorization;
using ObraLix.Models.Common;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Countries;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Departments;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Goods;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.MeasureUnits;
using ObraLix.Screens.DBaseGoods.Office.Goods.InventoryList.Common;
using ObraLix.Screens.Navigation;
using LibCsServices.ScreenNavigation;
using JetBrains.Annotations;

namespace ObraLix.Screens.DBaseGoods.Office.Goods.InventoryList.Goods
{
    public class GoodsListScreen : InventoryListScreen<CGoods, IGoodData, IGoodsList>, IGoodsListScreen
    {
        /// <summary>
        /// These three lists are only exposed through the properties below; nothing in this class
        /// queries them.
        /// </summary>
        private readonly ICountryList m_CountryList;
        private readonly IDepartmentList m_DepartmentList;
        private readonly IMeasureUnitList m_MeasureUnitList;

        /// <summary>
        /// Only the goods list reaches the base, under the goods dictionary screen id; the other
        /// three lists are kept locally.
        /// </summary>
        public GoodsListScreen([NotNull] IGoodsList GoodsList, [NotNull] ICountryList CountryList, [NotNull] IDepartmentList DepartmentList, [NotNull] IMeasureUnitList MeasureUnitList, [NotNull] IGasKitNavigation GasKitNavigation, [NotNull] ILog Log) : base(GasKitNavigation, UiScreens.screen_OPERATOR_OFFICE_DICTIONARIES_GOODS, GoodsList, Log)
        {
            m_CountryList = CountryList;
            m_DepartmentList = DepartmentList;
            m_MeasureUnitList = MeasureUnitList;
        }

        public ICountryList CountryList
        {
            get
            {
                return m_CountryList;
            }
        }

        public IDepartmentList DepartmentList
        {
            get
            {
                return m_DepartmentList;
            }
        }

        public IMeasureUnitList MeasureUnitList
        {
            get
            {
                return m_MeasureUnitList;
            }
        }
    }
}
