using System;
using CoreCli;
using CoreCs.Tasks.Executor;
using CoreCs.Values.common.Value;
using Moq;
using ObraLix.Models.Configuration.Manager;
using ObraLix.Screens.Navigation;
using ObraLix.Services.ConfigurationSession.impl;
using Xunit;

namespace GasKit.Tests.ObraLix
{
    /// <summary>
    /// On entering the configuration mode the session service starts editing once the station answers
    /// whether a configuration session may start; if that answer is still pending, it waits for it.
    /// </summary>
    public class ConfigurationSessionTests
    {
        [Fact]
        public void EnteringTheConfigurationTwiceBeforeTheAnswerStartsEditingOnce()
        {
            var canStart = new EditableValue<Result?>();
            var configuration = new Mock<IConfigurationManager>();
            configuration.Setup(C => C.IsFirstLaunch).Returns(new EditableValue<bool>(false));
            configuration.Setup(C => C.CanStartConfigurationSession).Returns(canStart);
            var mode = new EditableValue<GasKitNavigationMode>(GasKitNavigationMode.Pos);
            var navigation = new Mock<IGasKitNavigation>();
            navigation.Setup(N => N.CurrentMode).Returns(mode);
            var startEditing = new Mock<IExecutor<bool, Result>>();
            var executors = new Mock<IAsyncExecutorFactory>();
            executors.Setup(F => F.Create<bool>(It.IsAny<Func<bool, Result>>(), It.IsAny<object>())).Returns(startEditing.Object);

            using (new SessionService(configuration.Object, navigation.Object, executors.Object))
            {
                mode.Value = GasKitNavigationMode.Configuration;
                mode.Value = GasKitNavigationMode.Pos;
                mode.Value = GasKitNavigationMode.Configuration;
                canStart.Value = Result.CONFIG_UNLOCKED;
            }

            startEditing.Verify(E => E.Run(true), Times.Once());
        }
    }
}
