using System;
using CoreCli;
using CoreCs.Values.common.Value;
using Moq;
using ObraLix.Localization;
using ObraLix.Models.TheChief;
using ObraLix.Services.Message;
using ObraLix.ViewModels.Sys;
using VelveTo.GasKitInfo;
using Xunit;

namespace GasKit.Tests.ObraLix
{
    /// <summary>
    /// The header and the start show what the host reports of the licence, under the members the host sends.
    /// </summary>
    public class LicenceDisplayTests
    {
        private static Mock<IGasKitInfo> Info(TLicenceState State)
        {
            var info = new Mock<IGasKitInfo>();
            info.Setup(I => I.IsDataValid).Returns(true);
            info.Setup(I => I.GasKitLicenceState).Returns(State);
            return info;
        }

        // A temporary licence is shown as one; a certificate whose online check failed is shown as such.
        [Fact]
        public void TemporaryLicenceAndFailedOnlineCheckAreShown()
        {
            var loss = new DispatcherEditableValue<TimeSpan?>();
            Assert.Equal(ActivationStatus.FunctionalTemporaryValidMode,
                ActivationInfoViewModel.DeternimeActivationStatus(Info(TLicenceState.LicenceState_TemporaryValid).Object, DateTime.Now, loss));

            var info = Info(TLicenceState.LicenceState_Undefine);
            info.Setup(I => I.GetLicenceKind).Returns(TLicenceKind.LicenceKind_Certificate);
            info.Setup(I => I.OnlineCheckInterval).Returns(TimeSpan.FromDays(1));
            info.Setup(I => I.LastLicenceOnlineCheckResult).Returns(Result.NotOk);
            Assert.Equal(ActivationStatus.OnlineCheckFailed,
                ActivationInfoViewModel.DeternimeActivationStatus(info.Object, DateTime.Now, loss));
        }

        // The support pre-alarm tells the days left; the alarm its own text.
        [Fact]
        public void SupportAlarmMessageTellsTheDaysLeft()
        {
            var localizator = new Mock<IUIEnumLocalizator>();
            localizator.Setup(L => L.Localize(It.IsAny<Enum>())).Returns((Enum E) =>
                E.Equals(LicenceSupportAlarmHelper.LicenceSupportAlarmMessageLocalization.DetailPreAlarmFormat) ? "{0} days left" : E.ToString());
            var box = new Mock<IShowMessageBox>();

            var info = new Mock<IGasKitInfo>();
            info.Setup(I => I.LicenceSupportAlarm).Returns(TLicenceSupportAlarm.LicenceSupportAlarm_PreAlarm);
            info.Setup(I => I.SupportAlarmDaysCount).Returns(TimeSpan.FromDays(12));
            Assert.True(LicenceSupportAlarmHelper.HandleLicenceSupportAlarm(info.Object, box.Object, localizator.Object));
            box.Verify(B => B.ShowInfo(It.Is<string>(M => M.Contains("12 days left")), MessageBoxType.Warning, null), Times.Once());

            info.Setup(I => I.LicenceSupportAlarm).Returns(TLicenceSupportAlarm.LicenceSupportAlarm_Alarm);
            Assert.True(LicenceSupportAlarmHelper.HandleLicenceSupportAlarm(info.Object, box.Object, localizator.Object));
            box.Verify(B => B.ShowInfo(It.Is<string>(M => M.Contains("DetailAlarm")), MessageBoxType.Warning, null), Times.Once());
        }
    }
}
