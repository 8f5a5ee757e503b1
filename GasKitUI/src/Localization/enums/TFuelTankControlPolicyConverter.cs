/*
 * Gives TFuelTankControlPolicy values localized display text through GenericEnumConverter.
 */
using VelveTo.Configurator;
using GasKitUI.Localization;

namespace GasKitUI.Localization.enums
{
  internal class TFuelTankControlPolicyConverter : GenericEnumConverter<TFuelTankControlPolicy>
  {
    public TFuelTankControlPolicyConverter() {}
  }
}
