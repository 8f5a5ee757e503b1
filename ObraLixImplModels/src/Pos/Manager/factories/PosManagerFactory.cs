/*
 * Builds POS managers: the constructor keeps a POS-managers factory and an async executor factory,
 * and each CreateSalesManager call pairs those two shared factories with the caller's per-user,
 * per-workplace services to construct a new PosManager.
 */
using System.Diagnostics.CodeAnalysis;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Tasks.Executor;
using VelveTo.SalesManager;
using VelveTo.UiChief.FiscalRegConfig;
using ObraLix.Models.Pos.Common;
using ObraLix.Models.Pos.Manager;
using ObraLix.Models.Pos.Manager.factories;
using ObraLix.Models.TheChief;
using ObraLix.Services.PhpReporterService;
using ObraLixImpl.Models.Pos.Manager.impl;

namespace ObraLixImpl.Models.Pos.Manager.factories
{
    /// <summary>
    /// Coverage tools skip this class; it holds no logic beyond forwarding arguments to PosManager.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class PosManagerFactory : IPosManagerFactory
    {
        #region construction

        public PosManagerFactory(IPosManagersFactory PosManagersFactory,
                                 IAsyncExecutorFactory ExecutorFactory)
        {
            // Catel's guard throws if the executor factory is null, so that failure surfaces when
            // the factory is built rather than at the first CreateSalesManager call.
            Catel.Argument.IsNotNull("ExecutorFactory", ExecutorFactory);

            m_PosManagersFactory = PosManagersFactory;
            m_AsyncExecutorFactory = ExecutorFactory;
        }

        #endregion

        #region public functions

        public IPosManager CreateSalesManager(Id<CUser> UserId, Id<CUserToken> UserToken,
                                        Id<CWorkPlace> WorkPlace, IGkAgentSalesManager GkAgentSalesManager,
                                        IGkFiscalRegConfigManager GkFiscalRegConfigManager,
                                        IConfigurationInfoManager ConfigurationInfoManager,
                                        ISystemInfo SystemInfo, IPhpReporterService PhpReporterService,
                                        IGasKitUiSettings GasKitUiSettings, ILog Log)
        {
            // No caching: every call returns a distinct PosManager, while the two stored factories
            // are the same instances for all of them.
            return new PosManager(UserId, UserToken, WorkPlace, GkAgentSalesManager,
                                  GkFiscalRegConfigManager, ConfigurationInfoManager,
                                  SystemInfo, PhpReporterService,
                                  m_PosManagersFactory, m_AsyncExecutorFactory,
                                  GasKitUiSettings, Log);
        }

        #endregion

        #region private data

        /// <summary>
        /// Assigned only in the constructor and passed unchanged into every PosManager.
        /// </summary>
        private readonly IPosManagersFactory m_PosManagersFactory;
        private readonly IAsyncExecutorFactory m_AsyncExecutorFactory;

        #endregion
    }
}
