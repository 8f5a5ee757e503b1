/*
 * Converts TTsTerminalProtocols values to localized resource text through GenericEnumConverter.
 */
using VelveTo.Configurator;
using GasKitUI.Localization;

namespace GasKitUI.Localization.enums
{
  internal class TTsTerminalProtocolsConverter : GenericEnumConverter<TTsTerminalProtocols>
  {
    public TTsTerminalProtocolsConverter() {}
  }
}
