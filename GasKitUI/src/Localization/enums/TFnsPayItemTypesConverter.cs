/*
 * Gives TFnsPayItemTypes values localized display text through GenericEnumConverter.
 */
using VelveTo.SalesManager.FiscalRegManager;
using GasKitUI.Localization;

namespace GasKitUI.Localization.enums
{
  internal class TFnsPayItemTypesConverter : GenericEnumConverter<TFnsPayItemTypes>
  {
    public TFnsPayItemTypesConverter() {}
  }
}
