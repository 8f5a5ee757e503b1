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
  /// <summary>
  /// country list screen
  /// </summary>
  public class CountryListScreen
    : InventoryListScreen<COfficeCountry, ICountryData, ICountryList>,
      ICountryListScreen
  {
    /// <summary>
    /// ctor
    /// </summary>
    /// <param name="CountryList"></param>
    /// <param name="GasKitNavigation"></param>
    /// <param name="Log"></param>
    public CountryListScreen(
      ICountryList CountryList,
      IGasKitNavigation GasKitNavigation,
      ILog Log)
      : base(GasKitNavigation, UiScreens.screen_OPERATOR_OFFICE_DICTIONARIES_COUNTRIES, CountryList, Log)
    {
    }
  }
}
