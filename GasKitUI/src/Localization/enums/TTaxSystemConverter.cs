/*
 * Localizes the TTaxSystem enum imported from VelveTo.Configurator through GenericEnumConverter.
 */
using VelveTo.Configurator;
using GasKitUI.Localization;

namespace GasKitUI.Localization.enums
{
  internal class TTaxSystemConverter : GenericEnumConverter<TTaxSystem>
  {
    public TTaxSystemConverter() {}
  }
}
