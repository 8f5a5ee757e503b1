/*
 * Localizes TPumpTatsunoPDENumberWidth values through GenericEnumConverter and the application
 * resource manager.
 */
using VelveTo.Configurator;
using GasKitUI.Localization;

namespace GasKitUI.Localization.enums
{
  internal class TPumpTatsunoPDENumberWidthConverter : GenericEnumConverter<TPumpTatsunoPDENumberWidth>
  {
    public TPumpTatsunoPDENumberWidthConverter() {}
  }
}
