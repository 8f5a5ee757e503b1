using System;
using Catel;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Services;

namespace CoreCs.Tasks.Executor
{
    public class BlockingExecutorFactory : IBlockingExecutorFactory
    {
        private readonly IDispatcherService m_DispatcherService;

        internal BlockingExecutorFactory(IDispatcherService DispatcherService)
        {
            Argument.IsNotNull("DispatcherService", DispatcherService);

            m_DispatcherService = DispatcherService;
        }

        public IExecutor<TParam, Result> Create<TParam>(Func<TParam, Result> Function, bool Skippable, object Tag)
        {
            return new BlockingExecutor<TParam, Result>(Function, m_DispatcherService);
        }

        public IExecutor<Result> Create(Func<Result> Function, bool Skippable, object Tag)
        {
            return new BlockingExecutor<Result>(Function, m_DispatcherService);
        }

        // This method is not need, but it is free updated to 'IExecutorFactory' easier.
        public IExecutor<TResult> CreateParameterless<TResult>(Func<TResult> Function, bool Skippable, object Tag)
        {
            return new BlockingExecutor<TResult>(Function, m_DispatcherService);
        }

        // This method is not need, but it is free updated to 'IExecutorFactory' easier.
        public IExecutor<TParam, TResult> Create<TParam, TResult>(Func<TParam, TResult> Function, bool Skippable, object Tag)
        {
            return new BlockingExecutor<TParam, TResult>(Function, m_DispatcherService);
        }

        public IExecutor<TParam, Result> Create<TParam>(Func<TParam, Result> Function, object Tag)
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
