/*
 * A public converter that localizes TComPortDataBits values through GenericEnumConverter and the
 * application resources.
 */
using GasKitUI.Localization;
using Microsoft.Win32;
using VelveTo.Configurator;

namespace GasKitUI.Localization.enums
{
  public class TComPortDataBitsConverter : GenericEnumConverter<TComPortDataBits>
  {
    public TComPortDataBitsConverter() {}
  }
}
