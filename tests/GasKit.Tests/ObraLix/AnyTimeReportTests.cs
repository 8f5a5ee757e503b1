using System;
using System.Collections.ObjectModel;
using System.Linq;
using CoreCli.Log;
using CoreCs.Values.common.Value;
using LibCoreCli;
using Moq;
using ObraLix.Models.Pos.Report;
using ObraLix.Models.Pos.Shift;
using ObraLix.Models.TheChief;
using ObraLix.Screens.Pos.GasKitReports;
using ObraLix.Services.PhpReporterService;
using ObraLix.Services.Status;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Helpers.impl;
using ObraLix.ViewModels.Pos.GasKitReports;
using ObraLixImpl.Models.Pos.Manager.factories;
using VelveTo.SalesManager.ReportManager;
using Xunit;

namespace GasKit.Tests.ObraLix
{
    /// <summary>
    /// The reports screen offers a date picker for a report over any time (the kind the agent sends as RPKTime).
    /// </summary>
    public class AnyTimeReportTests
    {
        // An any-time template enables the picker, and the moment picked gives the report's address.
        [Fact]
        public void AnyTimeReportGetsItsAddressFromThePickedMoment()
        {
            var ctor = typeof(PosManagersFactory).GetConstructors().Single();
            var factory = (PosManagersFactory)ctor.Invoke(ctor.GetParameters()
                .Select(P => ((Mock)Activator.CreateInstance(typeof(Mock<>).MakeGenericType(P.ParameterType))).Object).ToArray());
            var shifts = new Mock<IShiftManager>();
            shifts.Setup(S => S.IsShiftOpened).Returns(new EditableValue<bool>(false));
            shifts.Setup(S => S.Items).Returns(new ObservableCollection<IShift>());
            var php = new Mock<IPhpReporterService>();
            php.Setup(P => P.FormatUrl(It.IsAny<string>(), It.IsAny<Arg[]>()))
               .Returns((string Request, Arg[] Args) => Request + "?" + string.Join("&", Args.Select(A => A.Value)));
            ILog log = Logs.Create("ObraLix", new StubLoggerObj(new StubLog()));
            IReportManager reports = factory.CreateReportManager(new Mock<IGkSalesReportManager>().Object, shifts.Object, php.Object, log);

            var screen = new GasKitReportsViewModel(new Mock<IGasKitReportsScreen>().Object, reports,
                new Mock<IGkValueEditorFactory> { DefaultValue = DefaultValue.Mock }.Object, shifts.Object,
                new Mock<IGkCommandFactory> { DefaultValue = DefaultValue.Mock }.Object,
                new Mock<IUserRightsManager>().Object, new Mock<IStatusService>().Object, log);
            string url = null;
            screen.ReportUrlUpdated += (Sender, Args) => url = Args.ReportUrl;

            screen.SelectedReportTemplate = Mock.Of<IReportTemplate>(T => T.Name == "sales" && T.ReportPeriodKind == ReportPeriodKinds.RPKTime);
            Assert.True(screen.DateTimePickerEnabled.Value);
            screen.SelectedDate = new DateTime(2024, 3, 5, 13, 45, 10);

            Assert.Equal("sales?period=20240305134510", url);
        }
    }
}
