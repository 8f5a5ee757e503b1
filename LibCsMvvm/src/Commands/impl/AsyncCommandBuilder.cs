/*
 * Thin concrete builders for background commands. Each fixes the fluent self type of its base to
 * its own builder interface, so chained calls return that interface.
 */
using System;
using CoreCli;
using CoreCli.Log;
using CoreCs.Services;
using CoreCs.Tasks.Executor;

namespace LibCsMvvm.Commands.impl
{
    public class AsyncCommandBuilder : AsyncCommandBuilderBase<IAsyncCommandBuilder>, IAsyncCommandBuilder
    {
        /// <summary>
        /// Protected internal, so only this assembly or derived builders create it; every argument
        /// goes to the base as is.
        /// </summary>
        [CoreCs.NotPublicAPI]
        protected internal AsyncCommandBuilder(Func<Result> Execute, string Tag, IDispatcherService DispatcherService, IAsyncExecutorFactory AsyncExecutorFactory, ILog Log) : base(Execute, Tag, DispatcherService, AsyncExecutorFactory, Log) { }
    }


    public class AsyncCommandBuilder<TParamData> : AsyncCommandBuilderBase<IAsyncCommandBuilder<TParamData>, TParamData>, IAsyncCommandBuilder<TParamData>
    {
        [CoreCs.NotPublicAPI]
        protected internal AsyncCommandBuilder(Func<TParamData, Result> Execute, string Tag, IDispatcherService DispatcherService, IAsyncExecutorFactory AsyncExecutorFactory, Func<TParamData> ParamDataGetter, ILog Log) : base(Execute, Tag, DispatcherService, AsyncExecutorFactory, ParamDataGetter, Log) { }
    }
}
