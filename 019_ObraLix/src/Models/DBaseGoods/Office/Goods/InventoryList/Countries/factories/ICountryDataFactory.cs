using System.Diagnostics.CodeAnalysis;
using VelveTo;
using VelveTo.Office.Goods.InventoryList;
using VelveTo.SalesManager;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Countries;
using CoreCli;
using CoreCs.BaseTypes;
using ObraLix.Models.Common.factories;

namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Countries.factories
{
    public interface ICountryDataFactory : IItemFactory<ICountryData, COfficeCountry, IGkCountryList>
    {
    }
}
