/*
 * Gives TUsbScannerKinds values localized display text through GenericEnumConverter.
 */
using VelveTo.Configurator;
using GasKitUI.Localization;

namespace GasKitUI.Localization.enums
{
  internal class TUsbScannerKindsConverter : GenericEnumConverter<TUsbScannerKinds>
  {
    public TUsbScannerKindsConverter() {}
  }
}
