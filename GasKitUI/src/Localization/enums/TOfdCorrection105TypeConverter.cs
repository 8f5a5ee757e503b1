/*
 * Localizes TOfdCorrection105Type values through GenericEnumConverter, logging each conversion at
 * debug level.
 */
using VelveTo.SalesManager.FiscalRegManager;
using GasKitUI.Localization;

namespace GasKitUI.Localization.enums
{
  internal class TOfdCorrection105TypeConverter : GenericEnumConverter<TOfdCorrection105Type>
  {
    public TOfdCorrection105TypeConverter() {}
  }
}
