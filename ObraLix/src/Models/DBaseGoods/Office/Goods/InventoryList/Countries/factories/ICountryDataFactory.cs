using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Countries;
using CoreCs.BaseTypes;
using ObraLix.Models.Common.factories;
using VelveTo.Office.Goods.InventoryList;

namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Countries.factories
{
    public interface ICountryDataFactory : IItemFactory<ICountryData, COfficeCountry, IGkCountryList>
    {
    }
}
