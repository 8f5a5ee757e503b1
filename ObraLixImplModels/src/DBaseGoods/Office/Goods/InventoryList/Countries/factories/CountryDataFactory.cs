/*
 * Creates country models through the shared item factory base, which is given the CountryData type
 * to instantiate. This subclass supplies only the id lookup for creation by index. It reads the
 * entry at that index from the lower-level country list and returns that entry's id, always
 * reporting success, and the base then builds the model from that id.
 */
namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryList.Countries.factories
{
    using System.Diagnostics.CodeAnalysis;
    using VelveTo;
    using VelveTo.Office.Goods.InventoryList;
    using VelveTo.SalesManager;
    using ObraLixImpl.Models.Common.factories;
    using ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryList.Countries.impl;
    using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Countries;
    using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Countries.factories;
    using CoreCli;
    using CoreCs.BaseTypes;

    [ExcludeFromCodeCoverage]
    public class CountryDataFactory : ItemFactory<ICountryData, COfficeCountry, IGkCountryList>,
                                      ICountryDataFactory
    {
        public CountryDataFactory() : base(typeof(CountryData))
        {
        }

        protected override Id<COfficeCountry> GetItemId(uint Index, IGkCountryList ItemDataSource, out Result Res)
        {
            Res = Result.Success;
            return ItemDataSource.GetListItemByIndex(Index).GetId();
        }
    }
}
