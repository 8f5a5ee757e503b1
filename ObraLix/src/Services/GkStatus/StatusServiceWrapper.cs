/*
 * Adapts a task's executed event to the status service. OnExecuted has the shape of an event
 * handler; it maps the task result through the supplied getter to a MessageData and shows it.
 */
using System;
using CoreCs.Tasks.Executor;

namespace ObraLix.Services.GkStatus
{
    public class StatusServiceWrapper<TResult>
    {
        private readonly IGasKitStatusService m_GasKitStatusService;
        private readonly Func<TResult, MessageData<GkEvents>> m_MessageDataGetter;

        public StatusServiceWrapper( IGasKitStatusService GasKitStatusService, Func<TResult, MessageData<GkEvents>> MessageDataGetter )
        {
            m_GasKitStatusService = GasKitStatusService;
            m_MessageDataGetter = MessageDataGetter;
        }

        public void OnExecuted( object Sender, ExecutedEventArgs<TResult> Args )
        {
            // The sender is ignored; only Args.Res feeds the getter.
            m_GasKitStatusService.ShowStatus( m_MessageDataGetter( Args.Res ) );
        }
    }
}
