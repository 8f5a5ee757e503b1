/*
 * Gives ModuleStateStatus values localized display text from the application resources through
 * GenericEnumConverter.
 */
using ObraLix.ViewModels.Pos.ModulesStateData;
using GasKitUI.Localization;

namespace GasKitUI.Localization.enums
{
  internal class ModuleStateStatusConverter : GenericEnumConverter<ModuleStateStatus>
  {
    public ModuleStateStatusConverter() {}
  }
}
