/*
 * Localizes the TFnsSellItemTypes enum imported from VelveTo.SalesManager.FiscalRegManager through
 * GenericEnumConverter.
 */
using VelveTo.SalesManager.FiscalRegManager;
using GasKitUI.Localization;

namespace GasKitUI.Localization.enums
{
  internal class Pos_TFnsSellItemTypesConverter : GenericEnumConverter<TFnsSellItemTypes>
  {
    public Pos_TFnsSellItemTypesConverter() {}
  }
}
