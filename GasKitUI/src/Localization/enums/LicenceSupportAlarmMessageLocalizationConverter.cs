/*
 * Localizes LicenceSupportAlarmMessageLocalization values, which come in through the using static
 * import of LicenceSupportAlarmHelper, by way of GenericEnumConverter.
 */
using GasKitUI.Localization;
using static ObraLix.Services.Message.LicenceSupportAlarmHelper;

namespace GasKitUI.Localization.enums
{
  internal class LicenceSupportAlarmMessageLocalizationConverter :
    GenericEnumConverter<LicenceSupportAlarmMessageLocalization>
  {
    public LicenceSupportAlarmMessageLocalizationConverter() {}
  }
}
