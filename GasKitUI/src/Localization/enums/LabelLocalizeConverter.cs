/*
 * Converts LabelLocalize values to localized resource text through GenericEnumConverter.
 */
using GasKitUI.Converters;
using GasKitUI.Localization;

namespace GasKitUI.Localization.enums
{
  internal class LabelLocalizeConverter : GenericEnumConverter<LabelLocalize>
  {
    public LabelLocalizeConverter() {}
  }
}
