using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.Authorization;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Countries;
using ObraLix.Screens.DBaseGoods.Office.Goods.DescriptionDocument.Common;
using ObraLix.Screens.Navigation;

namespace ObraLix.Screens.DBaseGoods.Office.Goods.DescriptionDocument.Countries
{
  /// <summary>
  /// country description documents screen
  /// </summary>
  public class CountryDescriptionDocumentScreen 
    : DescriptionDocumentScreen<COfficeCountry, ICountryDescriptionDocument, ICountry>,
      ICountryDescriptionDocumentScreen
  {
    /// <summary>
    /// ctor
    /// </summary>
    /// <param name="m_CountryDescriptionList"></param>
    /// <param name="GasKitNavigation"></param>
    /// <param name="Log"></param>
    public CountryDescriptionDocumentScreen(

      ICountryDescriptionList m_CountryDescriptionList,
      IGasKitNavigation GasKitNavigation,
      ILog Log)
      :base(GasKitNavigation, UiScreens.screen_OPERATOR_OFFICE_CATALOGS_COUNTRIES, m_CountryDescriptionList, Log)
    {
    }
  }
}
