using System;
using Catel;
using CoreCs.BaseTypes;
using CoreCs.Services;

namespace CoreCs.Tasks.Executor
{
    internal class BlockingExecutor<TParam, TResult> : IExecutor<TParam, TResult>, IExecutorInfo<TResult>
    {
        private readonly IDispatcherService  m_DispatcherService;
        private readonly Func<TParam, TResult> m_Function;

        public BlockingExecutor(Func<TParam, TResult> Function, IDispatcherService DispatcherService)
        {
            Argument.IsNotNull("DispatcherService", DispatcherService);

            m_Function          = Function;
            m_DispatcherService = DispatcherService;
        }

        #region Implement: IExecutor
        public bool IsAsync { get { return false; } }

        public Id<CTask> Run(TParam Param, TaskExecutedHandler<TParam, TResult> OnExecuted,
                             bool RunCallbackFromDispatcher = false)
        {
            TResult          result = m_Function(Param);
            var executionResult = new BlockedResult<TParam, TResult>(Param, result);

            if (OnExecuted != null) // Invoke finishedHandler only if it exists.
            {
                var args = new TaskExecutedEventArgs<TParam, TResult>(executionResult.TaskId, executionResult.Param, executionResult.Result);
                if (RunCallbackFromDispatcher)
                    m_DispatcherService.Invoke(() => OnExecuted(this, args));
                else
                    OnExecuted(this, args);
            }

            this.OnExecuted(new ExecutedEventArgs<TResult>(false, result));
            return executionResult.TaskId;
        }

        public Id<CTask> Run(TParam Param)
        {
            return Run(Param,null);
        }
        #endregion //Implement: IExecutor
        #region Implement: IExecutorInfo
        public event EventHandler<ExecutedEventArgs<TResult>> Executed;
        protected virtual void OnExecuted(ExecutedEventArgs<TResult> E)
        {
            EventHandler<ExecutedEventArgs<TResult>> handler = Executed;
            if (handler != null) handler(this, E);
        }
        #endregion //Implement: IExecutorInfo
    }

    internal class BlockingExecutor<TResult> : BlockingExecutor<object, TResult>, IExecutor<TResult>
    {
        public BlockingExecutor(Func<TResult> Function, IDispatcherService DispatcherService) 
                            : base(Param => Function(), DispatcherService)
        {
        }

        public Id<CTask> Run(TaskExecutedHandler<object, TResult> OnExecuted, bool RunCallbackFromDispatcher = false)
        {
            return Run(null,OnExecuted,RunCallbackFromDispatcher);
        }

        public Id<CTask> Run()
        {
            return Run(null, false);
        }
    }
}
