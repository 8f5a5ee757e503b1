/*
 * Localizes TAzt20ControllerKind values through GenericEnumConverter and the application resource
 * manager.
 */
using VelveTo.Configurator;
using GasKitUI.Localization;

namespace GasKitUI.Localization.enums
{
  internal class TAzt20ControllerKindConverter : GenericEnumConverter<TAzt20ControllerKind>
  {
    public TAzt20ControllerKindConverter() {}
  }
}
