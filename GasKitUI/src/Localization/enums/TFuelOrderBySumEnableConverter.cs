/*
 * Localizes TFuelOrderBySumEnable values through GenericEnumConverter, logging each conversion.
 */
using VelveTo.Common.Enums;
using GasKitUI.Localization;

namespace GasKitUI.Localization.enums
{
  internal class TFuelOrderBySumEnableConverter : GenericEnumConverter<TFuelOrderBySumEnable>
  {
    public TFuelOrderBySumEnableConverter() {}
  }
}
