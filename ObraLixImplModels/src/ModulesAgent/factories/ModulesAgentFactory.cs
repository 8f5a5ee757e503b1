/*
 * Creates the top-level modules agent. Four sub-factories are required at construction and reused
 * for every agent: one each for module states, the certificate guard, auto-update and the archive.
 * The lower-level agent, user and workplace info, kit info, dispatcher and log come with each
 * call.
 */
using Catel;
using CoreCli.Log;
using CoreCs.Services;
using VelveTo.ModulesAgent;
using ObraLix.Models.ModulesAgent;
using ObraLix.Models.ModulesAgent.ArchiveManager.factories;
using ObraLix.Models.ModulesAgent.AutoUpdateManager.factories;
using ObraLix.Models.ModulesAgent.CertificateGuard.factories;
using ObraLix.Models.ModulesAgent.factories;
using ObraLix.Models.ModulesAgent.ModuleStateData.factories;
using ObraLix.Models.Sys;
using ObraLix.Models.TheChief;

namespace ObraLixImpl.Models.ModulesAgent.factories
{
    public class ModulesAgentFactory : IModulesAgentFactory
    {
        #region Закрытые поля

        private readonly IModuleStateDataManagerFactory m_ModuleStateDataManagerFactory;
        private readonly ICertificateGuardFactory m_CertificateGuardFactory;
        private readonly IAutoUpdateManagerFactory m_AutoUpdateManagerFactory;
        private readonly IArchiveManagerFactory m_ArchiveManagerFactory;

        #endregion

        #region Конструкторы

        public ModulesAgentFactory(IModuleStateDataManagerFactory ModuleStateDataManagerFactory,
            ICertificateGuardFactory CertificateGuardFactory,
            IAutoUpdateManagerFactory AutoUpdateManagerFactory,
            IArchiveManagerFactory ArchiveManagerFactory)
        {
            // Catel's Argument.IsNotNull throws on a null argument, so a factory never exists with
            // a missing sub-factory.
            Argument.IsNotNull("ModuleStateDataManagerFactory", ModuleStateDataManagerFactory);
            Argument.IsNotNull("CertificateGuardFactory", CertificateGuardFactory);
            Argument.IsNotNull("AutoUpdateManagerFactory", AutoUpdateManagerFactory);
            Argument.IsNotNull("ArchiveManagerFactory", ArchiveManagerFactory);
            m_ModuleStateDataManagerFactory = ModuleStateDataManagerFactory;
            m_CertificateGuardFactory = CertificateGuardFactory;
            m_AutoUpdateManagerFactory = AutoUpdateManagerFactory;
            m_ArchiveManagerFactory = ArchiveManagerFactory;
        }

        #endregion

        #region Методы

        /// <summary>
        /// Each call returns a new agent. Its constructor checks GkAgent, Dispatcher and Log for
        /// null, builds its four sub-managers at once and reads the user identifiers from
        /// UserWorkPlaceInfo, so those arguments must be non-null here.
        /// </summary>
        public IModulesAgent CreateModulesAgent(IGkModulesAgent GkAgent, IUserWorkPlaceInfo UserWorkPlaceInfo, IGasKitInfo GasKitInfo, IDispatcherService Dispatcher, ILog Log)
        {
            return new impl.ModulesAgent(GkAgent, UserWorkPlaceInfo, GasKitInfo,
                m_ModuleStateDataManagerFactory, m_CertificateGuardFactory, m_AutoUpdateManagerFactory, m_ArchiveManagerFactory,
                Dispatcher, Log);
        }

        #endregion
    }
}
