/*
 * Localizes the TTaxSystem enum imported from VelveTo.SalesManager.FiscalRegManager through
 * GenericEnumConverter.
 */
using VelveTo.SalesManager.FiscalRegManager;
using GasKitUI.Localization;

namespace GasKitUI.Localization.enums
{
  internal class Pos_TTaxSystemConverter : GenericEnumConverter<TTaxSystem>
  {
    public Pos_TTaxSystemConverter() {}
  }
}
