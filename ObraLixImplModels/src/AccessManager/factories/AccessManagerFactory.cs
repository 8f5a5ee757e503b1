/*
 * Builds access manager objects around a caller-supplied agent access manager, giving each one the
 * dispatcher service injected once into the factory plus the log passed to that call.
 */
#region

using System.Diagnostics.CodeAnalysis;
using Catel.MVVM;
using CoreCs.Services;
using VelveTo.AccessManager;
using ObraLix.Models.AccessManager;
using ObraLix.Models.AccessManager.factories;
using ILog = CoreCli.Log.ILog;

#endregion

namespace ObraLixImpl.Models.AccessManager.factories {
    #region

    [ExcludeFromCodeCoverage]
    [SuppressMessage("ReSharper", "ArrangeMethodOrOperatorBody")]
    public class AccessManagerFactory : IAccessManagerFactory {
        #region Fields

        /// <summary>
        /// Set only by the constructor and shared by every access manager this factory creates.
        /// </summary>
        private IDispatcherService m_DispatcherService;

        #endregion

        #region Constructors

        public AccessManagerFactory(IDispatcherService DispatcherService) {
            m_DispatcherService = DispatcherService;
        }

        #endregion

        #region Implementation of IAccessManagerFactory

        public IAccessManager Create(IGkAgentAccessManager AgentAccessManager,
            ILog Log) {
            // Rejects a null agent access manager before anything is constructed, while Log is
            // passed on unchecked.
            Catel.Argument.IsNotNull("AgentAccessManager", AgentAccessManager);
            return new impl.AccessManager(AgentAccessManager,
                m_DispatcherService,
                Log);
        }

        #endregion
    }

    #endregion
}
