/*
 * Converts TDownloadState values to localized resource text through GenericEnumConverter.
 */
using VelveTo.ModulesAgent;
using GasKitUI.Localization;

namespace GasKitUI.Localization.enums
{
  internal class TDownloadStateConverter : GenericEnumConverter<TDownloadState>
  {
    public TDownloadStateConverter() {}
  }
}
