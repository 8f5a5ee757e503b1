/*
 * Gives TMarkedGoodsPricePolicy values localized display text from the application resources
 * through GenericEnumConverter.
 */
using VelveTo.Configurator;
using GasKitUI.Localization;

namespace GasKitUI.Localization.enums
{
  internal class TMarkedGoodsPricePolicyConverter : GenericEnumConverter<TMarkedGoodsPricePolicy>
  {
    public TMarkedGoodsPricePolicyConverter() {}
  }
}
