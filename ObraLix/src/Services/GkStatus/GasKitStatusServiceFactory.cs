/*
 * Holds the status, message, reaction, dispatcher and log services and hands them to each new
 * GasKitStatusService it creates. Every service built by one factory therefore shares the same
 * dependency instances.
 */
using Catel;
using CoreCli.Log;
using CoreCs.Services;
using ObraLix.Services.Message;
using ObraLix.Services.Status;

namespace ObraLix.Services.GkStatus
{
    public class GasKitStatusServiceFactory : IGasKitStatusServiceFactory
    {
        private readonly IStatusService m_StatusService;
        private readonly IMessageService m_MessageService;
        private readonly IReactionManager m_ReactionManager;
        private readonly IDispatcherService m_DispatcherService;
        private readonly ILog m_Log;

        public GasKitStatusServiceFactory( IStatusService StatusService, IMessageService MessageService, IReactionManager ReactionManager,
         IDispatcherService DispatcherService, ILog Log )
        {
            // Catel's Argument.IsNotNull throws on null, so a missing dependency fails here at
            // construction rather than later in Create.
            Argument.IsNotNull( "StatusService", StatusService );
            Argument.IsNotNull( "MessageService", MessageService );
            Argument.IsNotNull( "DispatcherService", DispatcherService );
            Argument.IsNotNull( "Log", Log );

            m_StatusService = StatusService;
            m_DispatcherService = DispatcherService;
            m_Log = Log;
            m_MessageService = MessageService;
            m_ReactionManager = ReactionManager;
        }

        /// <summary>
        /// Builds a new instance on every call; nothing is cached.
        /// </summary>
        public IGasKitStatusService Create()
        {
            return new GasKitStatusService( m_StatusService, m_MessageService, m_ReactionManager, m_DispatcherService, m_Log );
        }
    }
}
