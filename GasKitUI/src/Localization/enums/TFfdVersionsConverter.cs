/*
 * Localizes TFfdVersions values through GenericEnumConverter and the application resource manager.
 */
using VelveTo.SalesManager.FiscalRegManager;
using GasKitUI.Localization;

namespace GasKitUI.Localization.enums
{
  internal class TFfdVersionsConverter : GenericEnumConverter<TFfdVersions>
  {
    public TFfdVersionsConverter() {}
  }
}
