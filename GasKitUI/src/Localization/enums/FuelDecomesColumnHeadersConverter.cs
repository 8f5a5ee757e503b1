/*
 * Localizes FuelDecomesColumnHeaders values, resolving each one through GenericEnumConverter
 * against the application resources.
 */
using ObraLix.ViewModels.Pos.FuelDecomes;

namespace GasKitUI.Localization.enums
{
  internal class FuelDecomesColumnHeadersConverter : GenericEnumConverter<FuelDecomesColumnHeaders>
  {
    public FuelDecomesColumnHeadersConverter() {}
  }
}
