/*
 * Builds and shows a licence support warning from the gas kit information.
 * HandleLicenceSupportAlarm builds a helper and runs TryLicenceSupportAlarm, which asks
 * CheckLicenceSupportAlarm for the text and shows it as a warning message box only when there is
 * something to report. The text is put together from localized pieces that the nested enum names.
 * It returns true only when a message was shown.
 */
using CoreCli;
using VelveTo.GasKitInfo;
using ObraLix.Localization;
using ObraLix.Models.TheChief;
using ObraLix.ViewModels.Sys;

namespace ObraLix.Services.Message
{
    public class LicenceSupportAlarmHelper
    {
        private readonly IGasKitInfo m_GasKitInfo;

        private readonly IShowMessageBox m_ShowMessageBox;
        private readonly IUIEnumLocalizator m_Localizator;


        /// <summary>
        /// Returns false when the alarm state is NoAlarm or any value without its own case, and
        /// true after showing the warning. Null arguments are rejected by the constructor's checks
        /// before anything is shown.
        /// </summary>
        public static bool HandleLicenceSupportAlarm(IGasKitInfo GasKitInfo, IShowMessageBox ShowMessageBox, IUIEnumLocalizator Localizator)
        {
            var impl = new LicenceSupportAlarmHelper(GasKitInfo, ShowMessageBox, Localizator);
            if (impl == null)
            {
                return false;
            }
            return impl.TryLicenceSupportAlarm();
        }


        public LicenceSupportAlarmHelper(IGasKitInfo GasKitInfo, IShowMessageBox ShowMessageBox, IUIEnumLocalizator Localizator)
        {
            Catel.Argument.IsNotNull("GasKitInfo", GasKitInfo);
            Catel.Argument.IsNotNull("ShowMessageBox", ShowMessageBox);
            Catel.Argument.IsNotNull("Localizator", Localizator);

            m_GasKitInfo = GasKitInfo;
            m_ShowMessageBox = ShowMessageBox;
            m_Localizator = Localizator;
        }

        private bool TryLicenceSupportAlarm()
        {
            if (m_ShowMessageBox == null)
            {
                return false;
            }
            string msg;
            if (CheckLicenceSupportAlarm(out msg))
            {
                m_ShowMessageBox.ShowInfo(msg, MessageBoxType.Warning, null);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Message is cleared first, so callers get an empty string whenever the result is false.
        /// </summary>
        private bool CheckLicenceSupportAlarm(out string Message)
        {
            Message = string.Empty;
            if (m_GasKitInfo == null)
            {
                return false;
            }

            string detailedMessage;
            // The PreAlarm and Alarm states are the only ones that produce a message; NoAlarm and
            // any other value return false before the header and footer are localized.
            switch (m_GasKitInfo.LicenceSupportAlarm)
            {
                case TLicenceSupportAlarm.LicenceSupportAlarm_PreAlarm:
                    int nDays = 0;
                    // A null SupportAlarmDaysCount leaves nDays at 0, so the pre-alarm then uses
                    // the plain alarm text rather than the day-count format.
                    if (m_GasKitInfo.SupportAlarmDaysCount != null)
                    {
                        nDays = m_GasKitInfo.SupportAlarmDaysCount.Value.Days;
                    }
                    // Only a positive day count fills the format string; for example, 5 days
                    // inserts 5 as argument zero of DetailPreAlarmFormat, while 0 or a negative
                    // count falls back to DetailAlarm.
                    if (nDays > 0)
                    {
                        string detailAlarmFormat = m_Localizator.Localize(LicenceSupportAlarmMessageLocalization.DetailPreAlarmFormat);
                        detailedMessage = string.Format(detailAlarmFormat, nDays);
                    }
                    else
                    {
                        detailedMessage = m_Localizator.Localize(LicenceSupportAlarmMessageLocalization.DetailAlarm);
                    }
                    break;
                case TLicenceSupportAlarm.LicenceSupportAlarm_Alarm:
                    detailedMessage = m_Localizator.Localize(LicenceSupportAlarmMessageLocalization.DetailAlarm);
                    break;
                case TLicenceSupportAlarm.LicenceSupportAlarm_NoAlarm:
                default:
                    return false;
            }

            string header = m_Localizator.Localize(LicenceSupportAlarmMessageLocalization.Attention);
            string footer = m_Localizator.Localize(LicenceSupportAlarmMessageLocalization.Footer);
            // The message is the header, a space, the detail, a CR LF line break and the footer,
            // so the footer always starts on its own line.
            Message = header + ' ' + detailedMessage + '\r' + '\n' + footer;
            return true;
        }

        /// <summary>
        /// Keys passed to the localizer to fetch each part of the warning text: the header, the
        /// pre-alarm format with a days placeholder, the alarm detail and the footer.
        /// </summary>
        public enum LicenceSupportAlarmMessageLocalization
        {
            Attention,
            DetailPreAlarmFormat,
            DetailAlarm,
            Footer
        }
    }
}
