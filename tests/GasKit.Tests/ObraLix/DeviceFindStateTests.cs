using System;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Services;
using CoreCs.TaskScheduler;
using CoreCs.Tasks.Executor;
using CoreCs.Values.common.Value;
using LibCoreCli;
using Moq;
using ObraLix.Models.Configuration.Common;
using ObraLix.Screens.Configuration;
using ObraLix.Services.GkStatus;
using ObraLix.Services.Message;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Configuration.DeviceFindState;
using ObraLix.ViewModels.Helpers;
using Xunit;

namespace GasKit.Tests.ObraLix
{
    public class DeviceFindStateTests
    {
        // The device search window: a search the device keeps running after FindDevice returns shows as running,
        // and its end shows its outcome.
        [Fact]
        public void SearchStillRunningShowsAsFindingAndItsFailureAsFailed()
        {
            var running = new EditableValue<bool?>(true);
            var findState = new EditableValue<Result?>();
            var findable = new Mock<IFindable>();
            findable.Setup(F => F.IsFindRunning).Returns(running);
            findable.Setup(F => F.CurrentFindState).Returns(findState);
            findable.Setup(F => F.FindDevice()).Returns(ResCode.Ok);
            var screen = new Mock<IDeviceFindStateScreen>();
            screen.Setup(S => S.Findable).Returns(findable.Object);
            // runs the search at once and hands its result to the view model's callback
            var executors = new Mock<IExecutorWithStatusFactory>();
            executors.Setup(E => E.Create(It.IsAny<Func<Result>>(), It.IsAny<Func<Result, MessageData<GkEvents>>>(), It.IsAny<object>()))
                .Returns((Func<Result> Function, Func<Result, MessageData<GkEvents>> Getter, object Tag) =>
                {
                    var executor = new Mock<IExecutor<Result>>();
                    executor.Setup(X => X.Run(It.IsAny<TaskExecutedHandler<object, Result>>(), It.IsAny<bool>()))
                        .Callback((TaskExecutedHandler<object, Result> Handler, bool FromDispatcher) =>
                            Handler(executor.Object, new TaskExecutedEventArgs<object, Result>(new Id<CTask>(1), null, Function())));
                    return executor.Object;
                });
            ILog log = Logs.Create("ObraLix", new StubLoggerObj(new StubLog()));
            var dispatcher = Mock.Of<IDispatcherService>();
            var commands = new GkCommandFactory(dispatcher, new AsyncExecutorFactory(new OrderedTaskScheduler(log), new FinishableStorage(log), dispatcher),
                Mock.Of<IGasKitStatusService>(), Mock.Of<ILocalizedMessageService>(), Mock.Of<IMessageService>(), Mock.Of<LibCsMvvm.Commands.ICommandFactory>(), log);

            var viewModel = new DeviceFindStateViewModel(screen.Object, executors.Object, dispatcher, commands);
            Assert.Equal(DeviceFindStateEnum.FindingDevice, viewModel.State);

            running.Value = false;
            findState.Value = ResCode.DataHasInvalidFormat;
            Assert.Equal(DeviceFindStateEnum.FindFailed, viewModel.State);
        }
    }
}
