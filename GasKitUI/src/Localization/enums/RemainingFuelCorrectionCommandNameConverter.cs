/*
 * Gives RemainingFuelCorrectionCommandName values localized display text from the application
 * resources through GenericEnumConverter.
 */
using ObraLix.ViewModels.Pos.RemainingFuel;
using GasKitUI.Localization;

namespace GasKitUI.Localization.enums
{
  internal class RemainingFuelCorrectionCommandNameConverter : GenericEnumConverter<RemainingFuelCorrectionCommandName>
  {
    public RemainingFuelCorrectionCommandNameConverter() {}
  }
}
