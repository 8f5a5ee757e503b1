/*
 * Gives FiscalRegFnStates values localized display text from the application resources through
 * GenericEnumConverter.
 */
using VelveTo.SalesManager.FiscalRegManager;
using GasKitUI.Localization;

namespace GasKitUI.Localization.enums
{
  internal class FiscalRegFnStatesConverter : GenericEnumConverter<FiscalRegFnStates>
  {
    public FiscalRegFnStatesConverter() {}
  }
}
