/*
 * Converts FuelDocumentType values to localized resource text through GenericEnumConverter.
 */
using ObraLix.ViewModels.Pos.FuelMovement.Data;

namespace GasKitUI.Localization.enums
{
  internal class FuelDocumentTypeConverter : GenericEnumConverter<FuelDocumentType>
  {
    public FuelDocumentTypeConverter() {}
  }
}
