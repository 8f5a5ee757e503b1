using VelveTo;
using VelveTo.Office.Goods.InventoryList;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Countries.factories;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Services;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Common;

namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Countries
{
    public interface ICountryList : IInventoryList<ICountryData, COfficeCountry>
    {
    }
}
