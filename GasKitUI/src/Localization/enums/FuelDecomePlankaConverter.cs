/*
 * Localizes FuelDecomePlanka enum values with GenericEnumConverter and the application resource
 * manager.
 */
using VelveTo.SalesManager.FuelDecomeManager;

namespace GasKitUI.Localization.enums
{
  internal class FuelDecomePlankaConverter : GenericEnumConverter<FuelDecomePlanka>
  {
    public FuelDecomePlankaConverter() {}
  }
}
