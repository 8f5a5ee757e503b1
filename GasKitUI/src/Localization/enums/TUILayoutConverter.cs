/*
 * Localizes TUILayout values through GenericEnumConverter and the application resources.
 */
using VelveTo.Configurator;
using GasKitUI.Localization;

namespace GasKitUI.Localization.enums
{
  internal class TUILayoutConverter : GenericEnumConverter<TUILayout>
  {
    public TUILayoutConverter() {}
  }
}
