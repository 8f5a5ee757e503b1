/*
 * Localizes TLicenceFailReason values through GenericEnumConverter and the application resource
 * manager.
 */
using VelveTo.GasKitInfo;
using GasKitUI.Localization;

namespace GasKitUI.Localization.enums
{
  internal class TLicenceFailReasonConverter : GenericEnumConverter<TLicenceFailReason>
  {
    public TLicenceFailReasonConverter() {}
  }
}
