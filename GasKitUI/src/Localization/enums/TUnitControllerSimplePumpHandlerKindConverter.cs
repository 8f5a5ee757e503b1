/*
 * Localizes TUnitControllerSimplePumpHandlerKind values through GenericEnumConverter, looking each
 * one up in the application resources.
 */
using VelveTo.Configurator;
using GasKitUI.Localization;

namespace GasKitUI.Localization.enums
{
  internal class TUnitControllerSimplePumpHandlerKindConverter : GenericEnumConverter<TUnitControllerSimplePumpHandlerKind>
  {
    public TUnitControllerSimplePumpHandlerKindConverter() {}
  }
}
