using System;
using System.Collections.Generic;
using System.Threading;
using CoreCli;
using CoreCli.Log;
using CoreCs.Services;
using CoreCs.TaskScheduler;
using CoreCs.Tasks.Executor;
using LibCoreCli;
using LibCsMvvm.Commands;
using Xunit;

namespace GasKit.Tests.UiLibs
{
    // Commands made by the CommandFactory that the program registers, over the ordered executors
    // and an inline dispatcher (the program's own wraps WPF's, which Mono lacks).
    public class CommandBuilderTests
    {
        private static readonly ILog m_Log = Logs.Create("UiLibs", new StubLoggerObj(new StubLog()));
        private static readonly IDispatcherService m_Dispatcher = new InlineDispatcher();
        private readonly ICommandFactory m_Factory = new CommandFactory(m_Dispatcher,
            new AsyncExecutorFactory(new OrderedTaskScheduler(m_Log), new FinishableStorage(m_Log), m_Dispatcher), m_Log);

        [Fact]
        public void RefusedCommand_RunsTheReactionWithTheRefusalInsteadOfExecuting()
        {
            Result allowed = ResCode.AccessDenied;
            int executed = 0;
            var reactions = new List<Result>();
            ICommand command = m_Factory.CreateCommand(() => { executed++; return ResCode.Ok; }, "Sync")
                .CanExecute(() => allowed, reactions.Add)
                .Build();

            Assert.False(command.CanExecute());
            command.Execute();
            Assert.Equal(0, executed);
            Assert.Equal(ResCode.AccessDenied, (ResCode)Assert.Single(reactions));

            allowed = ResCode.Ok;
            command.Execute();
            Assert.Equal(1, executed);
            Assert.Single(reactions);
        }

        [Fact]
        public void AsyncCommand_RunsInTheBackgroundOnceAtATimeAndReportsItsResult()
        {
            var release = new ManualResetEventSlim();
            var finished = new ManualResetEventSlim();
            var handed = new List<int>();
            var reactions = new List<ResCode>();
            Result? reported = null;
            ICommand<int> command = m_Factory.CreateAsyncCommand<int, int>(
                    Param => Param * 2,
                    Data => { release.Wait(TimeSpan.FromMinutes(1)); handed.Add(Data); return ResCode.Ok; },
                    "Async")
                .CanExecute(Data => Data > 0 ? ResCode.Ok : ResCode.InvalidArgument, (Data, Res) => reactions.Add(Res))
                .Build();
            command.GkCommandExecuted += (Sender, Args) => { reported = Args.Result; finished.Set(); };

            command.Execute(5);
            Assert.True(command.IsExecuting);
            command.Execute(7);
            release.Set();

            Assert.True(finished.Wait(TimeSpan.FromMinutes(1)));
            Assert.Equal(new[] { 10 }, handed);
            Assert.Equal(ResCode.Ok, (ResCode)reported.Value);
            Assert.Single(reactions);
            Assert.False(command.IsExecuting);
        }

        private class InlineDispatcher : IDispatcherService
        {
            public void BeginInvoke(Action Action) { Action(); }
            public void BeginInvoke(System.Windows.Threading.DispatcherPriority Priority, Delegate Method) { Method.DynamicInvoke(); }
            public void BeginInvokeIfRequired(Action Action) { Action(); }
            public void Invoke(Action Action) { Action(); }
            public object InvokeWithResult(Delegate Method, params object[] Args) { return Method.DynamicInvoke(Args); }
            public T InvokeWithResult<T>(Func<T> Func, params object[] Args) { return Func(); }
            public bool CheckAccess() { return true; }
        }
    }
}
