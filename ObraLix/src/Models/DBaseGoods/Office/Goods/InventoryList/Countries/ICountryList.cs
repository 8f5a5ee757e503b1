using CoreCs.BaseTypes;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Common;

namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Countries
{
    public interface ICountryList : IInventoryList<ICountryData, COfficeCountry>
    {
    }
}
