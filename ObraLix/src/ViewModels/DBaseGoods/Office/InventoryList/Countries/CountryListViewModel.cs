/*
 * Binds the generic inventory list view model to countries, using COfficeCountry both as the list
 * item id and as the description document item id. Each model item becomes a
 * CountriesInventoryListItemInfo tied to the shared country list, every item is accepted, and both
 * open commands lead to the country catalog.
 */
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Countries;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Countries;
using ObraLix.Models.Pos.Common;
using ObraLix.Screens.DBaseGoods.Office.Goods.InventoryList.Countries;
using ObraLix.Screens.Navigation;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryList.Common;
using LibCsMvvm.Commands;
using LibCsServices.KeyboardNavigation;
using LibCsServices.ScreenNavigation;
using CoreCs.BaseTypes;
using CoreCs.Builders;
using CoreCs.Collections;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using CoreCli.Log;
using CoreCli;

namespace ObraLix.ViewModels.DBaseGoods.Office.InventoryList.Countries
{
    public class CountryListViewModel :
        InventoryListViewModel
        <COfficeCountry, ICountryData, CountriesInventoryListItemInfo, ICountryList, COfficeCountry, ICountryDescriptionDocument, ICountry>
    {
        #region Constructors

        /// <summary>
        /// m_GasKitNavigation is assigned only after the base constructor, including its Init call,
        /// has finished, so Init cannot use it.
        /// </summary>
        public CountryListViewModel(
            ICountryListScreen CountryListScreen,
            ICountryDescriptionList CountryDescriptionList,
            IItemsCollectionViewFactory ItemsCollectionViewFactory,
            IGkCommandFactory GkCommandFactory,
            IValueEditorFactory ValueEditorFactory,
            IGasKitNavigation GasKitNavigation,
            IConfigurationInfoManager ConfigurationInfoManager,
            ILog Log
            )
            : base(CountryListScreen, CountryDescriptionList, ItemsCollectionViewFactory, GkCommandFactory,
                   ValueEditorFactory, ConfigurationInfoManager, Log)
        {
            m_GasKitNavigation = GasKitNavigation;
        }

        #endregion

        #region Overrides of InventoryListViewModel<COfficeCountry,ICountryData,CountriesInventoryListItemInfo,ICountryList,COfficeCountry,ICountryDescriptionDocument,ICountry>

        /// <summary>
        /// Every country row is bound to the same ItemManager, the list model from the screen, so
        /// all rows react to one shared filter.
        /// </summary>
        protected override CountriesInventoryListItemInfo GetItemInfo(ICountryData Item)
        {
            return new CountriesInventoryListItemInfo(Item, ItemManager);
        }

        /// <summary>
        /// Every country item is accepted.
        /// </summary>
        protected override bool IsCorrectItem(ICountryData Item)
        {
            return true;
        }

        /// <summary>
        /// Opens the country catalog through the Pos window navigation, passing null, and returns
        /// the navigation result unchanged.
        /// </summary>
        protected override Result OpenItemCatalogScreen()
        {
            return m_GasKitNavigation.Window.Pos.CatalogCountries(null);
        }

        #endregion

        #region Fields

        readonly IGasKitNavigation m_GasKitNavigation;

        #endregion
    }
}
