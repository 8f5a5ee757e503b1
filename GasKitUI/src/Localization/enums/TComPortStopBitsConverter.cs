/*
 * A public converter that localizes TComPortStopBits values through GenericEnumConverter and the
 * application resources.
 */
using GasKitUI.Localization;
using Microsoft.Win32;
using VelveTo.Configurator;

namespace GasKitUI.Localization.enums
{
  public class TComPortStopBitsConverter : GenericEnumConverter<TComPortStopBits>
  {
    public TComPortStopBitsConverter() {}
  }
}
