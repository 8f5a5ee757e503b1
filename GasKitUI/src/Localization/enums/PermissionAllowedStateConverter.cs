/*
 * Localizes PermissionAllowedState values through GenericEnumConverter and the application
 * resource manager.
 */
using ObraLix.ViewModels.Sys;
using GasKitUI.Localization;

namespace GasKitUI.Localization.enums
{
  internal class PermissionAllowedStateConverter : GenericEnumConverter<PermissionAllowedState>
  {
    public PermissionAllowedStateConverter() {}
  }
}
