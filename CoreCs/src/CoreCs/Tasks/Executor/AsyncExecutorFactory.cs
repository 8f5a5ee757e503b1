using System;
using Catel;
using CoreCs.BaseTypes;
using CoreCs.TaskScheduler;
using CoreCs.Services;
using CoreCli;

namespace CoreCs.Tasks.Executor
{
    public class AsyncExecutorFactory : IAsyncExecutorFactory
    {
        private readonly ITaskScheduler m_Scheduler;
        private readonly IFinishableStorage m_FinishableStorage;
        private readonly IDispatcherService m_DispatcherService;

        internal AsyncExecutorFactory(ITaskScheduler Scheduler, IFinishableStorage FinishableStorage, IDispatcherService DispatcherService)
        {
            Argument.IsNotNull("FinishableStorage", FinishableStorage);
            Argument.IsNotNull("DispatcherService", DispatcherService);
            Argument.IsNotNull("Scheduler", Scheduler);

            m_Scheduler = Scheduler;
            m_FinishableStorage = FinishableStorage;
            m_DispatcherService = DispatcherService;
        }

        public IExecutor<TParam,Result> Create<TParam>(Func<TParam, Result> Function, bool Skippable, object Tag)
        {
            return new AsyncExecutor<TParam, Result>(Function, 
                                                     Skippable, m_Scheduler, m_FinishableStorage, m_DispatcherService, Tag);
        }

        public IExecutor<Result> Create(Func<Result> Function, bool Skippable, object Tag)
        {
            return new AsyncExecutor<Result>(Function, 
                                             Skippable, m_Scheduler, m_FinishableStorage, m_DispatcherService, Tag);
        }

        public IExecutor<TParam, TResult> Create<TParam, TResult>(Func<TParam, TResult> Function, bool Skippable, object Tag)
        {
            return new AsyncExecutor<TParam, TResult>(Function, 
                                                      Skippable, m_Scheduler, m_FinishableStorage, m_DispatcherService, Tag);
        }

        public IExecutor<TResult> CreateParameterless<TResult>(Func<TResult> Function, bool Skippable, object Tag)
        {
            return new AsyncExecutor<TResult>(Function, 
                                              Skippable, m_Scheduler, m_FinishableStorage, m_DispatcherService, Tag);
        }

        public IExecutor<TParam,Result> Create<TParam>(Func<TParam, Result> Function, object Tag)
        {
            return Create(Function, false, Tag);
        }

        public IExecutor<Result> Create(Func<Result> Function, object Tag)
        {
            return Create(Function, false, Tag);
        }

        public IExecutor<TResult> CreateParameterless<TResult>(Func<TResult> Function, object Tag)
        {
            return CreateParameterless(Function, false, Tag);
        }

        public IExecutor<TParam, TResult> Create<TParam, TResult>(Func<TParam, TResult> Function, object Tag)
        {
            return Create(Function, false, Tag);
        }
    }
}
