/*
 * Concrete synchronous command builder that only forwards its arguments to GkCommandBuilderBase,
 * which provides all the confirmation, status and default exception-handling behaviour.
 */
using System;
using CoreCli;
using CoreCs.Services;
using ObraLix.Services.GkStatus;
using ObraLix.Services.Message;

namespace ObraLix.ViewModels.Commands.factories
{
    public class GkCommandBuilder: GkCommandBuilderBase
    {
        /// <summary>
        /// Being protected internal, it can be constructed only from this assembly or from derived
        /// types, and the arguments pass to the base in the same order.
        /// </summary>
        internal protected GkCommandBuilder(Func<Result>                    Execute,
                                            string                                Tag,
                                            IDispatcherService                     DispatcherService,
                                              IGasKitStatusService            GasKitStatusService,
                                              ILocalizedMessageService LocalizedMessageService,
                                            CoreCli.Log.ILog                             Log)
            : base(Execute, Tag, DispatcherService, GasKitStatusService, LocalizedMessageService, Log) { }
    }
}
