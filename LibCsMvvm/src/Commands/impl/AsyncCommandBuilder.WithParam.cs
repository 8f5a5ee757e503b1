/*
 * Concrete background-command builder whose fluent calls return IAsyncCommandBuilder<TParam,
 * TParamData>; it only forwards its arguments to the base.
 */
using System;
using CoreCli;
using CoreCli.Log;
using CoreCs.Services;
using CoreCs.Tasks.Executor;

namespace LibCsMvvm.Commands.impl
{
    public class AsyncCommandBuilder<TParam, TParamData> : AsyncCommandBuilderBase<IAsyncCommandBuilder<TParam, TParamData>, TParam, TParamData>, IAsyncCommandBuilder<TParam, TParamData>
    {
        /// <summary>
        /// ExecuteWithData and DataFactoryWithParam become the base's Execute and data factory, and
        /// the null checks run there.
        /// </summary>
        [CoreCs.NotPublicAPI]
        protected internal
        AsyncCommandBuilder(Func<TParamData, Result> ExecuteWithData, Func<TParam, TParamData> DataFactoryWithParam, string Tag, IDispatcherService DispatcherService, IAsyncExecutorFactory AsyncExecutorFactory, ILog Log)
        : base(ExecuteWithData, DataFactoryWithParam, Tag, DispatcherService, AsyncExecutorFactory, Log) { }
    }
}
