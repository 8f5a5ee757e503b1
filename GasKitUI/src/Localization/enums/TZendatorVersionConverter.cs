/*
 * Converts TZendatorVersion values to localized resource text through GenericEnumConverter,
 * logging each result.
 */
using ObraLix.Models.Configuration.FuelPump.Params;
using GasKitUI.Localization;

namespace GasKitUI.Localization.enums
{
  internal class TZendatorVersionConverter : GenericEnumConverter<TZendatorVersion>
  {
    public TZendatorVersionConverter() {}
  }
}
