using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Services;
using CoreCs.TaskScheduler;
using CoreCs.Tasks.Executor;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Units.common.v2.Editor;
using LibCommonCs.Units.common.v2;
using LibCoreCli;
using Xunit;

namespace GasKit.Tests.CoreCs
{
    // The executors and the measurable editors joined as Instances.Init joins them, over an inline
    // dispatcher (Instances' own wraps WPF's, which Mono lacks).
    public class ExecutorsAndEditorsTests
    {
        private static readonly ILog m_Log = Logs.Create("Core", new StubLoggerObj(new StubLog()));
        private static readonly IDispatcherService m_Dispatcher = new InlineDispatcher();
        private static readonly IAsyncExecutorFactory m_OrderedExecutors =
            new AsyncExecutorFactory(new OrderedTaskScheduler(m_Log), new FinishableStorage(m_Log), m_Dispatcher);
        private static readonly IBlockingExecutorFactory m_BlockingExecutors = new BlockingExecutorFactory(m_Dispatcher);

        [Fact]
        public void OrderedExecutor_RunsOneTaskAtATimeAndSkipsAQueuedTaskOvertakenByItsGroup()
        {
            var started = new ManualResetEventSlim();
            var release = new ManualResetEventSlim();
            var ran = new ConcurrentQueue<int>();
            var skipped = new ConcurrentQueue<bool>();
            var done = new CountdownEvent(3);
            var executor = m_OrderedExecutors.Create<int>(Number =>
            {
                if (Number == 1)
                {
                    started.Set();
                    release.Wait(TimeSpan.FromMinutes(1));
                }
                ran.Enqueue(Number);
                return ResCode.Ok;
            }, true, "Sum");
            executor.Executed += (Sender, Args) => { skipped.Enqueue(Args.IsSkipped); done.Signal(); };

            executor.Run(1);
            Assert.True(started.Wait(TimeSpan.FromMinutes(1)));
            executor.Run(2);
            executor.Run(3);
            release.Set();

            Assert.True(done.Wait(TimeSpan.FromMinutes(1)));
            Assert.Equal(new[] { 1, 3 }, ran);
            Assert.Single(skipped, IsSkipped => IsSkipped);
        }

        [Fact]
        public void BlockingExecutor_RunsAtOnceAndHandsOnTheResult()
        {
            Result handed = ResCode.Cancelled;
            var executor = m_BlockingExecutors.Create<int>(Number => Number > 0 ? ResCode.Ok : ResCode.InvalidArgument, "Check");
            executor.Run(-1, (Sender, Args) => handed = Args.Result);
            Assert.Equal(ResCode.InvalidArgument, (ResCode)handed);
        }

        [Fact]
        public void SumEditor_RefusesValuesOverItsLimit()
        {
            var sum = new Sum();
            sum.UpdateValue(MeasureData.Full<ISum>(150, Measures.RusRub, Measures.Undefined, 2, 0, 100), true, true, false, null);
            var set = new List<double?>();
            var factory = new BlockingMeasurableEditorFactoryImpl(m_BlockingExecutors, m_Dispatcher, m_Log);
            var editor = factory.Create(sum, Data =>
            {
                set.Add(Data.Value);
                sum.SetData(Data);
                return ResCode.Ok;
            }, "Sum");

            // Over the maximum already: only a smaller value may be entered.
            editor.Value = 160;
            editor.Value = 120;
            Assert.Equal(new double?[] { 120 }, set);

            // With a fixed ceiling nothing above it passes.
            editor.SetMinMaxStrategyNotExeedMaxLimit(50);
            editor.Value = 60;
            editor.Value = 40;
            Assert.Equal(new double?[] { 120, 40 }, set);
            Assert.Equal(40.0, sum.Value.Value, 6);
        }

        [Fact]
        public void TaskQueue_RunsAQueuedTaskOfTheLastGroupWhenAnUntaggedTaskFollows()
        {
            var queue = new SkippingTaskQueue(m_Log);
            var sum = new TaskItem<int, int>(new Id<CTask>(1), Number => Number, 1, true, null, null, m_Log, "Sum");
            queue.Enqueue(sum);
            queue.Enqueue(new TaskItem<int, int>(new Id<CTask>(2), Number => Number, 2, true, null, null, m_Log, null));

            IList<ITaskItem> skipped;
            Assert.Same(sum, queue.Dequeue("Sum", out skipped));
            Assert.Empty(skipped);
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
