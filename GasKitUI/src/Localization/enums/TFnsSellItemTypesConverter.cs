/*
 * Localizes the TFnsSellItemTypes enum imported from VelveTo.Configurator through
 * GenericEnumConverter.
 */
using VelveTo.Configurator;
using GasKitUI.Localization;

namespace GasKitUI.Localization.enums
{
  internal class TFnsSellItemTypesConverter : GenericEnumConverter<TFnsSellItemTypes>
  {
    public TFnsSellItemTypesConverter() {}
  }
}
