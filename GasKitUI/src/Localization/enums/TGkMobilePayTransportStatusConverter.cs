/*
 * Localizes TGkMobilePayTransportStatus values through GenericEnumConverter, looking each one up
 * in the application resources.
 */
using VelveTo.ModulesAgent.ModuleStateData;
using GasKitUI.Localization;

namespace GasKitUI.Localization.enums
{
  internal class TGkMobilePayTransportStatusConverter : GenericEnumConverter<TGkMobilePayTransportStatus>
  {
    public TGkMobilePayTransportStatusConverter() {}
  }
}
