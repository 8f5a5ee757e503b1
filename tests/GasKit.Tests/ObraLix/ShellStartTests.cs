using CoreCli.Log;
using CoreCs.Collections;
using CoreCs.Services;
using CoreCs.Tasks.Executor;
using CoreCs.Units.common.v2.Editor;
using CoreCs.Values.common.ValueEditor;
using LibCoreCli;
using LibCsControls.OnScreenKeyboard;
using LibCsMvvm.Helpers;
using LibCsServices.KeyboardNavigation;
using LibCsServices.KeyboardNavigation.HintsManager;
using LibCsServices.ScreenNavigation;
using Moq;
using ObraLix.Localization;
using ObraLix.Models.Sys;
using ObraLix.Models.TheChief;
using ObraLix.Models.TheChief.factories;
using ObraLix.Screens.Common;
using ObraLix.Screens.Navigation.factories;
using ObraLix.Screens.Sys;
using ObraLix.Screens.Sys.impl.Helpers;
using ObraLix.Services.ConfigurationSession.factories;
using ObraLix.Services.GkStatus;
using ObraLix.Services.KeyboardNavigation.factories;
using ObraLix.Services.Localization;
using ObraLix.Services.Message;
using ObraLix.Services.Status;
using ObraLix.ViewModels.Commands.factories;
using Xunit;

namespace GasKit.Tests.ObraLix
{
    /// <summary>
    /// At the start the shell view model has the screens factory make the shell screen with the program's
    /// own hot-keys manager; the shell screen then creates the chief, which starts the agents, and shows the
    /// connection screen.
    /// </summary>
    public class ShellStartTests
    {
        private static T Mocked<T>() where T : class
        {
            return new Mock<T> { DefaultValue = DefaultValue.Mock }.Object;
        }

        // IKeyboardNavigation names WPF types, which Mono does not have, so no object of it can be made here;
        // the shell and the screens factory only keep it while the shell is made, so a plain object stands for it.
        private static readonly IKeyboardNavigation Navigation = System.Runtime.CompilerServices.Unsafe.As<IKeyboardNavigation>(new object());

        [Fact]
        public void ShellScreenIsMadeWithTheProgramsHotKeysManager()
        {
            ILog log = Logs.Create("ObraLix", new StubLoggerObj(new StubLog()));
            var chief = Mocked<ITheChief>();
            var chiefFactory = new Mock<ITheChiefFactory>();
            chiefFactory.Setup(F => F.CreateTheChief()).Returns(chief);
            var screens = new ScreensFactory(chiefFactory.Object, Mocked<IGasKitFactory>(), Mocked<IScreenNavigationFactory>(), Mocked<IGasKitNavigationFactory>(),
                Mocked<IAsyncExecutorFactory>(), Mocked<IValueEditorFactory>(), Mocked<IItemsCollectionViewFactory>(), Mocked<IAsyncMeasurableEditorFactory>(),
                Mocked<IDispatcherService>(), Mocked<IStatusService>(), Mocked<ILanguageService>(), Mocked<ILocalizedMessageService>(), Mocked<IMessageService>(),
                Mocked<IAdorneredTooltipsManagerWithNavigation>(), Mocked<ISessionServiceFactory>(), Mocked<IGasKitStatusService>(),
                Mocked<IReactionManagerConfigurator>(), Mocked<IShowMessageBox>(), Navigation, Mocked<IWorkingScreenFactories>(),
                Mocked<ICustomViewModelFactory>(), Mocked<IGkCommandFactoryController>(), Mocked<IUIEnumLocalizator>(), log);
            var hotKeys = new GasKitHotKeysManagerFactory().Create(log.DuplicateAdd("KeyboardNavigation.HotKeysManager"));

            var shell = screens.CreateShellScreen(Navigation, hotKeys, Mocked<IOnScreenKeyboardServiceConfigurator>());

            Assert.Same(chief, shell.TheChief);
            Assert.IsAssignableFrom<IConnectionScreen>(shell.CurrentScreen);
        }
    }
}
