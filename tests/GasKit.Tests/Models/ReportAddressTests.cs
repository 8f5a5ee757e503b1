using System;
using System.Linq;
using CoreCli.Log;
using CoreCs.Values.common.Value;
using Moq;
using ObraLix.Models.Pos.Report;
using ObraLix.Models.Pos.Shift;
using ObraLix.Services.PhpReporterService;
using ObraLixImpl.Models.Pos.Manager.factories;
using VelveTo.SalesManager.ReportManager;
using Xunit;

namespace GasKit.Tests.Models
{
    /// <summary>
    /// The reports screen asks the report manager for the address of the chosen report and date.
    /// </summary>
    public class ReportAddressTests
    {
        // A day report gets its address from the date the reports screen makes for it (a day).
        [Fact]
        public void DayReportGetsItsAddressFromADay()
        {
            var ctor = typeof(PosManagersFactory).GetConstructors().Single();
            var factory = (PosManagersFactory)ctor.Invoke(ctor.GetParameters()
                .Select(P => ((Mock)Activator.CreateInstance(typeof(Mock<>).MakeGenericType(P.ParameterType))).Object).ToArray());
            var shifts = new Mock<IShiftManager>();
            shifts.Setup(S => S.IsShiftOpened).Returns(new EditableValue<bool>(false));
            var php = new Mock<IPhpReporterService>();
            php.Setup(P => P.FormatUrl(It.IsAny<string>(), It.IsAny<Arg[]>()))
               .Returns((string Request, Arg[] Args) => Request + "?" + string.Join("&", Args.Select(A => A.Value)));
            IReportManager reports = factory.CreateReportManager(new Mock<IGkSalesReportManager>().Object, shifts.Object, php.Object, new Mock<ILog>().Object);

            reports.SetActiveReportTemplate(Mock.Of<IReportTemplate>(T => T.Name == "day-sales" && T.ReportPeriodKind == ReportPeriodKinds.RPKDay));
            reports.SetBeginDate(new RangeDate(new DateTime(2024, 3, 5, 13, 45, 0), RangeDateKinds.Day));

            Assert.True(reports.CanBuildSingleDateReportUrl());
            Assert.Equal("day-sales?period=20240305", reports.BuildSingleDateReportUrl());
        }

        // A range of dates without a chosen report has no address.
        [Fact]
        public void RangeWithoutAReportHasNoAddress()
        {
            var ctor = typeof(PosManagersFactory).GetConstructors().Single();
            var factory = (PosManagersFactory)ctor.Invoke(ctor.GetParameters()
                .Select(P => ((Mock)Activator.CreateInstance(typeof(Mock<>).MakeGenericType(P.ParameterType))).Object).ToArray());
            IReportManager reports = factory.CreateReportManager(new Mock<IGkSalesReportManager>().Object, Mock.Of<IShiftManager>(), Mock.Of<IPhpReporterService>(), new Mock<ILog>().Object);

            reports.SetBeginDate(new RangeDate(new DateTime(2024, 3, 1), RangeDateKinds.Undefined));
            reports.SetEndDate(new RangeDate(new DateTime(2024, 3, 5), RangeDateKinds.Undefined));

            Assert.False(reports.CanBuildRangeDateReportUrl());
            Assert.Null(reports.BuildRangeDateReportUrl());
        }
    }
}
