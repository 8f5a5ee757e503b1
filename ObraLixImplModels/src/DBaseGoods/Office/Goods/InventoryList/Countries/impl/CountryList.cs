/*
 * Inventory dictionary of countries backed by the lower-level country list. The country factory
 * creates items either by id or by position, and passes each one the source list and a log from
 * GetItemLog. When the base reports a whole-list change, SyncItemsImpl clears Items and fetches
 * every entry again from index zero up to the current count. Models are therefore rebuilt rather
 * than updated in place.
 */
namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryList.Countries.impl
{
    using VelveTo;
    using VelveTo.Office.Goods.InventoryList;
    using ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryList.Common;
    using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Countries;
    using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Countries.factories;
    using CoreCli.Log;
    using CoreCs.BaseTypes;
    using CoreCs.Services;

    internal class CountryList : InventoryDictionary<ICountryData, COfficeCountry>, ICountryList
    {
        private readonly IGkCountryList m_GkManager;
        private readonly ICountryDataFactory m_CountryDataFactory;

        public CountryList(IGkCountryList GkManager,
                           ICountryDataFactory CountryDataFactory,
                           IDispatcherService DispatcherService,
                           ILog Log) : base(GkManager, DispatcherService, Log)
        {
            // Only the factory is checked here; the manager, dispatcher and log go straight to the
            // base constructor.
            Catel.Argument.IsNotNull("CountryDataFactory", CountryDataFactory);
            m_GkManager = GkManager;
            m_CountryDataFactory = CountryDataFactory;
        }

        public override ICountryData FetchItem(Id<COfficeCountry> Id)
        {
            return m_CountryDataFactory.CreateItem(Id, m_GkManager, GetItemLog());
        }

        public override ICountryData FetchItem(uint Index)
        {
            return m_CountryDataFactory.CreateItem(Index, m_GkManager, GetItemLog());
        }

        public override uint GetItemsCount()
        {
            return m_GkManager.GetListItemsCount();
        }

        protected override void SyncItemsImpl(ItemsListChangedEventArgs ChangedEventArgs)
        {
            // Changes of other list kinds leave Items untouched.
            if (ChangedEventArgs.Data.DeviceListKind == VelveTo.DeviceListKind.ItemsList)
            {
                Items.Clear();
                for (uint i = 0, idsCount = GetItemsCount(); i < idsCount; i++)
                    Items.Add(FetchItem(i));
            }
        }
    }
}
