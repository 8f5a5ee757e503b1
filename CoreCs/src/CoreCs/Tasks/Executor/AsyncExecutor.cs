using System;
using Catel;
using CoreCs.TaskScheduler;
using CoreCs.BaseTypes;
using CoreCs.Services;

namespace CoreCs.Tasks.Executor
{
    internal class AsyncExecutor<TParam, TResult> : IExecutor<TParam, TResult>, IExecutorInfo<TResult>
    {
        // Attributes
        private readonly Func<TParam, TResult> m_SetterFunction;
        private readonly bool m_Skippable;
        private readonly ITaskScheduler m_Scheduler;
        private readonly IFinishableStorage m_FinishableStorage;
        private readonly IDispatcherService m_DispatcherService;
        private readonly object m_Tag;

        public AsyncExecutor(Func<TParam, TResult> SetterFunction, bool Skippable,
                             ITaskScheduler Scheduler, IFinishableStorage FinishableStorage,
                             IDispatcherService DispatcherService, object Tag)
        {
            Argument.IsNotNull("FinishableStorage", FinishableStorage);
            Argument.IsNotNull("DispatcherService", DispatcherService);
            Argument.IsNotNull("Scheduler", Scheduler);
            Argument.IsNotNull("Tag", Tag);

            m_SetterFunction = SetterFunction;
            m_Skippable = Skippable;
            m_Scheduler = Scheduler;
            m_FinishableStorage = FinishableStorage;
            m_DispatcherService = DispatcherService;
            m_Tag = Tag;
        }

        #region Implement: IExecutor
        public bool IsAsync { get { return true; } }

        public Id<CTask> Run(TParam Param, TaskExecutedHandler<TParam, TResult> OnExecuted, bool RunCallbackFromDispatcher = false)
        {
            var                           taskData = new TaskData<TParam, TResult>(m_SetterFunction, Param, m_Skippable, OnSetterFinished, null, m_Tag);
            var                   executionResult = new ExecutionResult<TParam, TResult>(m_Scheduler.Run(taskData));
            TaskExecutedHandler<TParam, TResult> finalOnExecuted = OnExecuted;

            if (finalOnExecuted != null)
            {
                EventHandler finishedHandler = null;
                finishedHandler = (Sender, Args) =>
                {
                    executionResult.Finished -= finishedHandler;
                    var args = new TaskExecutedEventArgs<TParam, TResult>(executionResult.TaskId, executionResult.Param, executionResult.Result);
                    if (RunCallbackFromDispatcher)
                    {
                        m_DispatcherService.Invoke(() => finalOnExecuted(this, args));
                    }
                    else
                    {
                        finalOnExecuted(this, args);
                    }
                };
                executionResult.Finished += finishedHandler;
            }

            m_FinishableStorage.Add(executionResult);

            executionResult.Initialized();
            return executionResult.TaskId;
        }

        public Id<CTask> Run(TParam Param)
        {
            return Run(Param, null);
        }

        private void OnSetterFinished(TaskFinishedData<TResult> FinishData)
        {
            OnExecuted(new ExecutedEventArgs<TResult>(FinishData.IsSkipped, FinishData.Result));
        }
        #endregion //Implement: IExecutor
        #region Implement: IExecutorInfo
        public event EventHandler<ExecutedEventArgs<TResult>> Executed;
        private void OnExecuted(ExecutedEventArgs<TResult> E)
        {
            EventHandler<ExecutedEventArgs<TResult>> handler = Executed;
            if (handler != null) handler(this, E);
        }
        #endregion //Implement: IExecutorInfo
    }

    internal class AsyncExecutor<TResult> : AsyncExecutor<object, TResult>, IExecutor<TResult>
    {
        public AsyncExecutor(Func<TResult> SetterFunction, bool Skippable,
                             ITaskScheduler Scheduler, IFinishableStorage FinishableStorage,
                             IDispatcherService DispatcherService, object Tag) 
                        : base(Param => SetterFunction(),
                               Skippable, Scheduler, FinishableStorage, DispatcherService, Tag)
        {
        }

        public Id<CTask> Run(TaskExecutedHandler<object, TResult> OnExecuted, bool RunCallbackFromDispatcher = false)
        {
            return Run(null, OnExecuted, RunCallbackFromDispatcher);
        }

        public Id<CTask> Run()
        {
            return Run(null, false);
        }
    }
}
