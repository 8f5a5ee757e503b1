/*
 * Concrete synchronous command builder taking a parameter; it forwards every argument to its base,
 * which adds confirmation, status reporting and the default exception handling.
 */
using CoreCli.Log;
using CoreCli;
using CoreCs.Services;
using ObraLix.Services.GkStatus;
using ObraLix.Services.Message;
using System;

namespace ObraLix.ViewModels.Commands.factories
{
    public class GkCommandBuilder<TParam> : GkCommandBuilderBase<TParam>
    {
        /// <summary>
        /// Only this assembly or derived types can create it.
        /// </summary>
        protected internal GkCommandBuilder(Func<TParam, Result> Execute, string Tag, IDispatcherService DispatcherService, IGasKitStatusService GasKitStatusService,
            ILocalizedMessageService LocalizedMessageService, ILog Log) : base(Execute, Tag, DispatcherService, GasKitStatusService, LocalizedMessageService, Log)
        {
        }
    }
}
