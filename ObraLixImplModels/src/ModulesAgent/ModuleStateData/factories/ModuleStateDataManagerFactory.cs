/*
 * Builds module-state managers. The two shared dependencies are checked for null once, at
 * construction. Each call then combines them with the caller's lower-level state manager and log
 * to make a new manager.
 */
using System.Diagnostics.CodeAnalysis;
using CoreCli.Log;
using CoreCs.Services;
using VelveTo.ModulesAgent.ModuleStateData;
using ObraLix.Models.ModulesAgent.ModuleStateData;
using ObraLix.Models.ModulesAgent.ModuleStateData.factories;

namespace ObraLixImpl.Models.ModulesAgent.ModuleStateData.factories
{
    [ExcludeFromCodeCoverage]
    public class ModuleStateDataManagerFactory : IModuleStateDataManagerFactory
    {
        private readonly IModuleStateDataFactory m_ModuleStateDataFactory;
        private readonly IDispatcherService m_DispatcherService;

        public ModuleStateDataManagerFactory(IModuleStateDataFactory ModuleStateDataFactory, IDispatcherService DispatcherService)
        {
            Catel.Argument.IsNotNull("ModuleStateDataFactory", ModuleStateDataFactory);
            Catel.Argument.IsNotNull("DispatcherService", DispatcherService);
            m_ModuleStateDataFactory = ModuleStateDataFactory;
            m_DispatcherService = DispatcherService;
        }

        /// <summary>
        /// Returns a new instance on every call. The log must not be null, because the manager's
        /// constructor calls DuplicateAdd on it right away.
        /// </summary>
        public IModuleStateDataManager CreateModuleStateDataManager(IGkModuleStateDataManager GkModuleStateDataManager, ILog Log)
        {
            return new impl.ModuleStateDataManager(GkModuleStateDataManager, m_ModuleStateDataFactory, m_DispatcherService, Log);
        }
    }
}
