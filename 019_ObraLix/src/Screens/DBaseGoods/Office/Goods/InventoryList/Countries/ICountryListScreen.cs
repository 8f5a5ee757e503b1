using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.Authorization;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Countries;
using ObraLix.Screens.DBaseGoods.Office.Goods.InventoryList.Common;
using Catel;
using Catel.Data;
using ObraLix.Screens.Navigation;

namespace ObraLix.Screens.DBaseGoods.Office.Goods.InventoryList.Countries
{
    public interface ICountryListScreen : IInventoryListScreen<COfficeCountry, ICountryData, ICountryList>
    {
    }
}
