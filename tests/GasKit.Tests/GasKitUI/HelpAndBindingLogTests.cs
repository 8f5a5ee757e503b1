using CoreCli.Log;
using CoreCs.Services;
using GasKitUI.Helpers;
using GasKitUI.Services;
using Moq;
using ObraLix.Models.Pos.Report;
using ObraLix.Screens.Pos.GasKitReports;
using ObraLix.Screens.Pos.impl;
using ObraLix.Services.Help;
using ObraLixImpl.Services.Help.impl;
using VelveTo.Authorization;
using Xunit;

namespace GasKit.Tests.GasKitUI
{
    public class HelpAndBindingLogTests
    {
        // The help button opens the page of the current screen (WinFormsChmHelpService resolves it through
        // HelpScreenPagesResolver over PagePathsSource); a screen without a page gets the "not found" page.
        [Fact]
        public void HelpOpensThePageOfTheCurrentScreen()
        {
            var paths = new PagePathsSource();
            var resolver = new HelpScreenPagesResolver(null, paths);
            var screen = new ModulesStateDataDBaseServerScreen(new Mock<ILog>().Object);

            HelpPagePathItem page = resolver.GetPagePath((UiScreens)screen.ScreenType);
            Assert.Equal("РП9\\Экран_Сервер_базы_данных.html", page.PageName);
            Assert.Equal(HelpFileSubPathType.Pos, page.FileType);

            Assert.Equal(paths.UndefinedPagePath.PageName, resolver.GetPagePath(UiScreens.screen_GUEST_AUTHORIZATION_UNKNOWN).PageName);
            Assert.Equal(paths.UndefinedPagePath.PageName, resolver.GetPagePath(UiScreens.screen_NULL).PageName);
        }

        // On the reports screen the help opens the page of the report shown, else the page of the screen.
        [Fact]
        public void HelpOnTheReportsScreenOpensThePageOfTheCurrentReport()
        {
            var reports = new Mock<IReportManager>();
            var resolver = new HelpScreenPagesResolver(reports.Object, new PagePathsSource());
            var screen = (UiScreens)new GasKitReportsScreen(new Mock<ILog>().Object).ScreenType;
            Assert.Equal("РП9\\Экран_Отчеты.html", resolver.GetPagePath(screen).PageName);

            reports.Setup(r => r.ActiveReportTemplate).Returns(Mock.Of<IReportTemplate>(t => t.Name == "shift-fuel"));
            Assert.Equal("РП9\\Отчеты\\Сменный_топливный_отчет.html", resolver.GetPagePath(screen).PageName);
        }

        // WPF's binding errors go to the log as warnings, but for the messages AppInit and the views name as
        // harmless (while they are named).
        [Fact]
        public void BindingErrorsNamedAsHarmlessAreNotLogged()
        {
            const string ignored = "BindingExpression:Path=HorizontalContentAlignment";
            const string harmless = "System.Windows.Data Error: 4 : Cannot find source for binding. " + ignored + "; DataItem=null;";
            var log = new Mock<ILog>();
            log.Setup(l => l.IsLevel(It.IsAny<TLogLevel>())).Returns(true);
            var logger = new DataBindingsErrorsLogger(new Mock<IDispatcherService>().Object, log.Object);

            logger.AddIgnoredMessage(ignored);
            logger.WriteLine(harmless);
            logger.WriteLine("System.Windows.Data Error: 40 : BindingExpression path error: 'Price' property not found");
            log.Verify(l => l.Write(TLogLevel.LL_WARNING, It.Is<string>(m => m.Contains("'Price'")), It.IsAny<object[]>()), Times.Once());
            log.Verify(l => l.Write(It.IsAny<TLogLevel>(), harmless, It.IsAny<object[]>()), Times.Never());

            logger.RemoveIgnoredMessage(ignored);
            logger.WriteLine(harmless);
            log.Verify(l => l.Write(TLogLevel.LL_WARNING, harmless, It.IsAny<object[]>()), Times.Once());
        }
    }
}
