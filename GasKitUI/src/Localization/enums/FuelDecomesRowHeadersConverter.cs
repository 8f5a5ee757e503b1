/*
 * Localizes FuelDecomesRowHeaders values, resolving each one through GenericEnumConverter against
 * the application resources.
 */
using ObraLix.ViewModels.Pos.FuelDecomes;

namespace GasKitUI.Localization.enums
{
  internal class FuelDecomesRowHeadersConverter : GenericEnumConverter<FuelDecomesRowHeaders>
  {
    public FuelDecomesRowHeadersConverter() {}
  }
}
