using System;
using CoreCli.Log;
using LibCoreCli;
using LibCsControls.OnScreenKeyboard;
using LibCsServices.InputSim;
using LibCsServices.SystemLayout;
using Moq;
using Xunit;

namespace GasKit.Tests.UiLibs
{
    public class OnScreenKeyboardServiceTests
    {
        // A system language that no layout matches leaves the service without a current keyboard;
        // a later language change and a switch to the special symbols still work.
        [Fact]
        public void UnknownStartLanguage_LanguageChangeAndSpecSymbolsStillWork()
        {
            var layout = new Mock<ISystemKeyboardLayoutService>();
            var service = new OnScreenKeyboardServiceFactory(new Mock<IInputSim>().Object, layout.Object)
                .Create(Logs.Create("Keys", new StubLoggerObj(new StubLog())));
            Assert.Null(service.CurrentKeyboard);

            layout.Raise(t => t.CurrentLanguageChanged += null, EventArgs.Empty);

            Assert.Equal(KeyboardTypes.Spec, service.SetCurrentKeyboard(KeyboardTypes.Spec).KeyboardType);
        }
    }
}
