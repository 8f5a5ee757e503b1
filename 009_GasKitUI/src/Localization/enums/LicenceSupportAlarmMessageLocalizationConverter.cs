using GasKitUI.Localization;

namespace GasKitUI.Localization.enums
{
  internal class LicenceSupportAlarmMessageLocalizationConverter :
    GenericEnumConverter<LicenceSupportAlarmMessageLocalization>
  {
    public LicenceSupportAlarmMessageLocalizationConverter() {}
  }
}
