using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Reflection;
using CoreCli;
using CoreCli.Log;
using CoreCs.Values.common.Value;
using LibCoreCli;
using LibCsServices.ScreenNavigation;
using LibCsServices.ScreenNavigation.Navigation.impl;
using Moq;
using ObraLix.Models.Sys;
using ObraLix.Models.TheChief;
using ObraLix.Screens.Navigation;
using ObraLix.Screens.Sys.impl;
using ObraLix.Screens.Sys.impl.Helpers;
using Xunit;
using global::CoreCs.Services;
using global::CoreCs.Tasks.Executor;
using global::ObraLix.Models.Configuration.Manager;
using global::ObraLix.Models.DBaseGoods.Office.Goods.GngSession;
using global::ObraLix.Models.Pos.FiscalReg;
using global::ObraLix.Models.Pos.Report;
using global::ObraLix.Models.Pos.Sales;
using global::ObraLix.Models.Pos.Shift;
using global::ObraLix.Screens.Pos;
using global::ObraLix.Screens.Pos.impl;
using global::ObraLix.Screens.Pos.Pumps;
using global::ObraLix.Services.GkStatus;
using global::ObraLix.Services.Message;
using global::ObraLix.ViewModels.Commands.factories;
using global::ObraLix.ViewModels.Pos;

namespace GasKit.Tests.ObraLix
{
    /// <summary>
    /// Once the managers are ready and the user holds the rights, every screen of the working window
    /// opens and the POS buttons that open a part are enabled: no screen or command starts with a
    /// refusal that nothing lifts.
    /// </summary>
    public class ScreenAccessTests
    {
        /// <summary>
        /// Mocks answer as ready managers do: flags are set, results are good, values hold both.
        /// </summary>
        private sealed class ReadyManagers : LookupOrFallbackDefaultValueProvider
        {
            public ReadyManagers()
            {
                Register(typeof(bool), (Type, Mock) => true);
                Register(typeof(Result), (Type, Mock) => (Result)ResCode.Ok);
                Register(typeof(ObservableCollection<>), (Type, Mock) => Activator.CreateInstance(Type));
                Register(typeof(IValue<>), (Type, Mock) => Activator.CreateInstance(
                    typeof(EditableValue<>).MakeGenericType(Type.GetGenericArguments()), Ready(Type.GetGenericArguments()[0])));
            }

            private static object Ready(Type Type)
            {
                if (Type == typeof(bool) || Type == typeof(bool?)) return true;
                if (Type == typeof(Result) || Type == typeof(Result?)) return (Result)ResCode.Ok;
                return Type.IsValueType ? Activator.CreateInstance(Type) : null;
            }

            protected override object GetFallbackDefaultValue(Type Type, Mock Mock)
            {
                if (!Type.IsInterface || !Type.IsVisible) return base.GetFallbackDefaultValue(Type, Mock);
                var mock = (Mock)Activator.CreateInstance(typeof(Mock<>).MakeGenericType(Type));
                mock.DefaultValueProvider = this;
                return mock.Object;
            }
        }

        private static T Ready<T>() where T : class
        {
            return new Mock<T> { DefaultValueProvider = new ReadyManagers() }.Object;
        }

        private static void Build(WorkingScreenNavigationFactory Builder, string Part, params object[] Args)
        {
            typeof(WorkingScreenNavigationFactory).GetMethod(Part, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Builder, Args);
        }

        private static void Set(WorkingScreenNavigationFactory Builder, string Field, object Screen)
        {
            typeof(WorkingScreenNavigationFactory).GetField(Field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(Builder, Screen);
        }

        [Fact]
        public void EveryScreenOfTheWorkingWindowIsAvailable()
        {
            ILog log = Logs.Create("ObraLix", new StubLoggerObj(new StubLog()));
            var factory = new ScreenNavigationFactory();
            var paths = new List<string>();
            var recording = new Mock<IScreenNavigationFactory>();
            recording.Setup(F => F.CreateNavigationItem(It.IsAny<string>(), It.IsAny<IScreen>(), It.IsAny<string>()))
                     .Returns((string Name, IScreen Screen, string Path) =>
                     {
                         paths.Add(Path);
                         return factory.CreateNavigationItem(Name, Screen, Path);
                     });
            var tree = factory.CreateNavigationTree(log);

            // The sales part of BuildNavigation builds screens over models that hold WPF colours, which
            // do not load under Mono; the configurator and system-init parts are built by the factory's
            // own methods, as BuildNavigation calls them.
            var builder = new WorkingScreenNavigationFactory(Ready<global::ObraLix.Services.GkStatus.IGasKitStatusService>(), recording.Object,
                                                             Ready<global::CoreCs.Tasks.Executor.IAsyncExecutorFactory>(), Ready<global::CoreCs.Services.IDispatcherService>(), log);
            var gasKit = Ready<IGasKit>();
            var navigation = Ready<IGasKitNavigation>();
            Set(builder, "m_AboutScreen", new AboutScreen(gasKit.ModulesAgent.CertificateGuard, navigation, log));
            Set(builder, "m_ActivationScreen", new ActivationScreen(gasKit.ModulesAgent.CertificateGuard, navigation, log));
            Set(builder, "m_ArchiveScreen", new ArchiveScreen(navigation, log));
            Set(builder, "m_ArchiveCreationConfirmationScreen", new ArchiveCreationConfirmationScreen(log));
            Build(builder, "BuildConfigrationScreens", tree, navigation, gasKit, Ready<global::ObraLix.Services.StartingScreen.IStartingScreenService>());
            Build(builder, "BuildSystemInitScreen", tree, gasKit, Ready<IUserRightsManager>());

            Assert.True(paths.Count > 70, "screens registered: " + paths.Count);
            foreach (string path in paths)
            {
                Result available = tree.IsItemAvailable(factory.CreateNavigationPath(path));
                Assert.True(available.IsGood(), path + ": " + available);
            }
        }
    
        [Fact]
        public void TestFillingAndShiftScreensOpenOnlyWithTheirRight()
        {
            ILog log = Logs.Create("ObraLix", new StubLoggerObj(new StubLog()));
            var hasAccess = new EditableValue<bool>(false);
            var permission = new Mock<IUserPermission>();
            permission.Setup(P => P.HasAccess).Returns(hasAccess);

            // As WorkingScreenNavigationFactory builds them, each with the permission of its screen.
            var testFilling = new TestFillingScreen(Ready<IGasKitNavigation>(), permission.Object, log);
            var shift = new ShiftScreen(permission.Object, Ready<IShiftManager>(), log);
            Assert.Equal(ResCode.AccessDenied, (ResCode)testFilling.CanOpen);
            Assert.Equal(ResCode.AccessDenied, (ResCode)shift.CanOpen);

            hasAccess.Value = true;
            Assert.True(testFilling.CanOpen.IsGood());
            Assert.True(shift.CanOpen.IsGood());
        }

        [Fact]
        public void PosOpensLocalProcessingAndTheConfiguratorWhenAllowed()
        {
            ILog log = Logs.Create("ObraLix", new StubLoggerObj(new StubLog()));
            var status = Ready<IGasKitStatusService>();
            var commands = new GkCommandFactory(Ready<IDispatcherService>(), Ready<IAsyncExecutorFactory>(), status, Ready<ILocalizedMessageService>(),
                                                Ready<IMessageService>(), Ready<LibCsMvvm.Commands.ICommandFactory>(), log);
            commands.SetScreenNavigationService(Ready<IScreenNavigationService>());
            var configuration = new Mock<IConfigurationManager> { DefaultValueProvider = new ReadyManagers() };
            configuration.Setup(C => C.CanReadConfiguration).Returns(true);

            var pos = new PosViewModel(Ready<IPosScreen>(), configuration.Object, Ready<IGasKitNavigation>(), Ready<IUserRightsManager>(),
                                       Ready<IReportManager>(), Ready<IFiscalRegManager>(), Ready<IGngSessionManager>(), Ready<IShiftManager>(),
                                       status, Ready<IGoodsReturnBasketManager>(), commands, log);

            Assert.True(pos.OpenLocalProcessing.CanExecute(null));
            Assert.True(pos.OpenConfigurator.CanExecute(null));
        }
    }
}
