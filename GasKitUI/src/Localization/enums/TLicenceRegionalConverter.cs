/*
 * Converts TLicenceRegional values to localized resource text through GenericEnumConverter.
 */
using VelveTo.GasKitInfo;
using GasKitUI.Localization;

namespace GasKitUI.Localization.enums
{
  internal class TLicenceRegionalConverter : GenericEnumConverter<TLicenceRegional>
  {
    public TLicenceRegionalConverter() {}
  }
}
