/*
 * Concrete parameterized asynchronous command builder that forwards its arguments to
 * GkAsyncCommandBuilderBase<TParamData>, which supplies the confirmation, status reporting and
 * parameter handling.
 */
using System;
using CoreCli;
using CoreCs.Services;
using CoreCs.Tasks.Executor;
using ObraLix.Services.GkStatus;
using ObraLix.Services.Message;

namespace ObraLix.ViewModels.Commands.factories
{
    public class GkAsyncCommandBuilder<TParamData> : GkAsyncCommandBuilderBase<TParamData>
    {


        #region construction
        /// <summary>
        /// DataFactory comes second here but is passed to the base as ParamDataGetter after
        /// MessageService, so callers must follow this constructor's order rather than the base's.
        /// </summary>
        internal protected GkAsyncCommandBuilder(Func<TParamData, Result>       Execute,
                                       Func<TParamData>             DataFactory,
                                       string                                 Tag,
                                       IDispatcherService                     DispatcherService,
                                       IAsyncExecutorFactory                  AsyncExecutorFactory,
                                       IGasKitStatusService                   GasKitStatusService,
                                       ILocalizedMessageService               LocalizedMessageService,
                                       IMessageService                        MessageService,
                                       CoreCli.Log.ILog                             Log)
            : base(Execute, Tag, DispatcherService, AsyncExecutorFactory, GasKitStatusService, LocalizedMessageService, MessageService, DataFactory, Log) { }
        #endregion

    }
}
