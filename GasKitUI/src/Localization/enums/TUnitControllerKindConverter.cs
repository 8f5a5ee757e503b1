/*
 * Gives TUnitControllerKind values localized display text through GenericEnumConverter.
 */
using VelveTo.Configurator;
using GasKitUI.Localization;

namespace GasKitUI.Localization.enums
{
  internal class TUnitControllerKindConverter : GenericEnumConverter<TUnitControllerKind>
  {
    public TUnitControllerKindConverter() {}
  }
}
