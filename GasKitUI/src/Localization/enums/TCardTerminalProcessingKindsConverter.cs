/*
 * Localizes TCardTerminalProcessingKinds values through GenericEnumConverter, looking each one up
 * in the application resources.
 */
using VelveTo.Common.Enums;
using GasKitUI.Localization;

namespace GasKitUI.Localization.enums
{
  internal class TCardTerminalProcessingKindsConverter : GenericEnumConverter<TCardTerminalProcessingKinds>
  {
    public TCardTerminalProcessingKindsConverter() {}
  }
}
