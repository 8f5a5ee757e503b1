/*
 * Localizes TOfdCorrection12Type values through GenericEnumConverter, logging each conversion at
 * debug level.
 */
using VelveTo.SalesManager.FiscalRegManager;
using GasKitUI.Localization;

namespace GasKitUI.Localization.enums
{
  internal class TOfdCorrection12TypeConverter : GenericEnumConverter<TOfdCorrection12Type>
  {
    public TOfdCorrection12TypeConverter() {}
  }
}
