using CoreCs.BaseTypes;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Countries;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Departments;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Goods;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.MeasureUnits;
using ObraLix.Screens.DBaseGoods.Office.Goods.InventoryList.Common;
using ObraLix.Screens.Navigation;

namespace ObraLix.Screens.DBaseGoods.Office.Goods.InventoryList.Goods
{
    public interface IGoodsListScreen : IInventoryListScreen<CGoods, IGoodData, IGoodsList>
    {
        ICountryList CountryList { get; }

        IDepartmentList DepartmentList { get; }

        IMeasureUnitList MeasureUnitList { get; }
    }
}
