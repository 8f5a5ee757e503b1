/*
 * Concrete form of the parameterised asynchronous command builder. It adds nothing and forwards
 * every argument unchanged to its base, where confirmation and status handling live.
 */
using CoreCli.Log;
using CoreCli;
using CoreCs.Services;
using CoreCs.Tasks.Executor;
using ObraLix.Services.GkStatus;
using ObraLix.Services.Message;
using System;

namespace ObraLix.ViewModels.Commands.factories
{
    public class GkAsyncCommandBuilder<TParam, TParamData> : GkAsyncCommandBuilderBase<TParam, TParamData>
    {
        /// <summary>
        /// Being protected internal, it can be created only inside this assembly or by a derived
        /// type.
        /// </summary>
        protected internal GkAsyncCommandBuilder(Func<TParamData, Result> ExecuteWithData, Func<TParam, TParamData> DataFactoryWithParam, string Tag, IDispatcherService DispatcherService,
            IAsyncExecutorFactory AsyncExecutorFactory, IGasKitStatusService GasKitStatusService, ILocalizedMessageService LocalizedMessageService, ILog Log) : base(ExecuteWithData,
            DataFactoryWithParam, Tag, DispatcherService, AsyncExecutorFactory, GasKitStatusService, LocalizedMessageService, Log)
        {
        }
    }
}
