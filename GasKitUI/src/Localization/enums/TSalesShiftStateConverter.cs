/*
 * Gives TSalesShiftState values localized display text through GenericEnumConverter.
 */
using VelveTo.SalesManager.ShiftManager;
using GasKitUI.Localization;

namespace GasKitUI.Localization.enums
{
  internal class TSalesShiftStateConverter : GenericEnumConverter<TSalesShiftState>
  {
    public TSalesShiftStateConverter() {}
  }
}
