/*
 * Converts TLicenceCountriesIso3166 values to localized resource text through
 * GenericEnumConverter.
 */
using VelveTo.GasKitInfo;
using GasKitUI.Localization;

namespace GasKitUI.Localization.enums
{
  internal class TLicenceCountriesIso3166Converter : GenericEnumConverter<TLicenceCountriesIso3166>
  {
    public TLicenceCountriesIso3166Converter() {}
  }
}
