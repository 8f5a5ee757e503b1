/*
 * Builds TheChief objects from a fixed set of collaborators that the factory receives once and
 * holds. The constructor checks and stores the dependencies. CreateTheChief then passes those same
 * stored references, in the same order, into every new TheChief. Many instances can share one
 * dispatcher, log and set of sub-factories, and the factory itself keeps no reference to what it
 * creates.
 */
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Services;
using CoreCs.Tasks.Executor;
using VelveTo;
using ObraLix.Models.AccessManager.factories;
using ObraLix.Models.SoundEffectManager.factories;
using ObraLix.Models.TheChief.factories;
using ObraLix.Models.WorkPlaceManager.factories;
using ObraLix.Services.SoundEffectService.factories;
using ObraLix.Services.StartingScreen;


namespace ObraLix.Models.TheChief.impl
{
    public class TheChiefFactory : ITheChiefFactory
    {
        /// <summary>
        /// Only five of the nine arguments are checked for null here. GkUiChiefFactory,
        /// AccessManagerFactory, WorkPlaceManagerFactory and Log are stored as passed, and they
        /// reach TheChief in whatever state they were given.
        /// </summary>
        public TheChiefFactory(IDispatcherService DispatcherService, IGkUiChiefFactory GkUiChiefFactory, IAccessManagerFactory AccessManagerFactory, IWorkPlaceManagerFactory WorkPlaceManagerFactory, IStartingScreenFactory StartingScreenFactory, IAsyncExecutorFactory ExecutorFactory, ISoundEffectManagerFactory SoundEffectManagerFactory, ISoundEffectServiceFactory SoundEffectServiceFactory, ILog Log)
        {
            Catel.Argument.IsNotNull("DispatcherService", DispatcherService);
            Catel.Argument.IsNotNull("ExecutorFactory", ExecutorFactory);
            Catel.Argument.IsNotNull("StartingScreenFactory", StartingScreenFactory);
            Catel.Argument.IsNotNull("SoundEffectManagerFactory", SoundEffectManagerFactory);
            Catel.Argument.IsNotNull("SoundEffectServiceFactory", SoundEffectServiceFactory);
            m_DispatcherService = DispatcherService;
            m_GkUiChiefFactory = GkUiChiefFactory;
            m_AccessManagerFactory = AccessManagerFactory;
            m_WorkPlaceManagerFactory = WorkPlaceManagerFactory;
            m_StartingScreenFactory = StartingScreenFactory;
            m_AsyncExecutorFactory = ExecutorFactory;
            m_SoundEffectManagerFactory = SoundEffectManagerFactory;
            m_SoundEffectServiceFactory = SoundEffectServiceFactory;
            m_Log = Log;
        }

        /// <summary>
        /// Nothing is cached: each call builds a separate TheChief, but all of them share the same
        /// dependency instances held in the fields below.
        /// </summary>
        public ITheChief CreateTheChief()
        {
            return new TheChief(m_DispatcherService, m_GkUiChiefFactory, m_AccessManagerFactory, m_WorkPlaceManagerFactory, m_StartingScreenFactory, m_AsyncExecutorFactory, m_SoundEffectManagerFactory, m_SoundEffectServiceFactory, m_Log);
        }

        /// <summary>
        /// These fields are set once in the constructor and never reassigned, so every TheChief
        /// built by this factory sees the same references.
        /// </summary>
        private readonly IDispatcherService					m_DispatcherService;
        private readonly VelveTo.IGkUiChiefFactory					m_GkUiChiefFactory;
        private readonly IAccessManagerFactory				m_AccessManagerFactory;
        private readonly IWorkPlaceManagerFactory				m_WorkPlaceManagerFactory;
        private readonly IStartingScreenFactory				m_StartingScreenFactory;
        private readonly IAsyncExecutorFactory					m_AsyncExecutorFactory;
        private readonly ISoundEffectManagerFactory			m_SoundEffectManagerFactory;
        private readonly ISoundEffectServiceFactory			m_SoundEffectServiceFactory;
        private readonly ILog									m_Log;
    }
}
