/*
 * Concrete asynchronous command builder with no behaviour of its own; every argument, including
 * the executor factory, is forwarded unchanged to GkAsyncCommandBuilderBase.
 */
using System;
using CoreCli;
using CoreCs.Services;
using CoreCs.Tasks.Executor;
using ObraLix.Services.GkStatus;
using ObraLix.Services.Message;

namespace ObraLix.ViewModels.Commands.factories
{
    public class GkAsyncCommandBuilder : GkAsyncCommandBuilderBase
    {
        /// <summary>
        /// Being protected internal, it can be constructed only from this assembly or from derived
        /// types, and its argument order matches the base constructor exactly.
        /// </summary>
        internal protected GkAsyncCommandBuilder(Func<Result>                        Execute,
                                                 string                                 Tag,
                                                 IDispatcherService                     DispatcherService,
                                                 IAsyncExecutorFactory                  AsyncExecutorFactory,
                                                 IGasKitStatusService                   GasKitStatusService,
                                                 ILocalizedMessageService               LocalizedMessageService,
                                                 CoreCli.Log.ILog                       Log)
            : base(Execute, Tag, DispatcherService, AsyncExecutorFactory, GasKitStatusService, LocalizedMessageService, Log) { }

    }
}
