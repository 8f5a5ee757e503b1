/*
 * Creates GasKit instances. The five manager factories are injected once, checked for null and
 * kept. Each CreateGasKit call combines them with the per-session collaborators it receives into a
 * new GasKit. Kits created here share nothing through the factory except these factory references.
 * Each kit builds its managers inside its own constructor, so CreateGasKit either returns a fully
 * initialised kit or lets the constructor's exception propagate.
 */
using System.Diagnostics.CodeAnalysis;
using CoreCs.Tasks.Executor;
using Catel;
using CoreCli.Log;
using CoreCs.Services;
using CoreCs.Values.common.Value;
using VelveTo.Common;
using VelveTo.Configurator;
using VelveTo.DBaseGoods;
using ObraLix.Models.ModulesAgent.factories;
using ObraLixImpl.Models.Configuration.Manager.impl;
using ObraLixImpl.Models.DBaseGoods.Manager.impl;
using ObraLixImpl.Models.ModulesAgent.impl;
using ObraLixImpl.Models.Pos.Manager.impl;
using VelveTo.SalesManager;
using VelveTo.SupportManager;
using ObraLix.Models.AccessManager;
using ObraLix.Models.Configuration.Manager.factories;
using ObraLix.Models.DBaseGoods.Manager.factories;
using ObraLix.Models.Pos.Common;
using ObraLix.Models.Pos.Manager.factories;
using ObraLix.Models.Support.Manager.factories;
using ObraLix.Models.Sys;
using ObraLix.Models.TheChief;
using ObraLix.Models.WorkPlaceManager;
using ObraLix.Services.GoodsExcelService.GoodsComon;
using ObraLix.Services.GoodsExcelService.GoodsComon.impl;
using ObraLix.Services.PhpReporterService;
using ObraLix.Services.StartingScreen;
using ObraLixImpl.Models.Pos.Common.impl;
using ObraLixImpl.Models.Support.Manager.impl;

using CoreCs.BaseTypes;

using VelveTo.LogProvider;
using VelveTo.ModulesAgent;
using VelveTo.UiChief.FiscalRegConfig;

namespace ObraLixImpl.Models.Sys.impl
{
    /// <summary>
    /// Фабрика GasKit
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class GasKitFactory : IGasKitFactory
    {
        #region Поля и конструктор

        /// <summary>
        /// Shared by every kit this factory creates; set once in the constructor and never
        /// replaced.
        /// </summary>
        private readonly IPosManagerFactory m_PosManagerFactory;
        private readonly IConfigurationManagerFactory m_ConfigurationManagerFactory;
        private readonly IDBaseGoodsManagerFactory m_DBaseGoodsManagerFactory;
        private readonly ISupportManagerFactory m_SupportManagerFactory;
        private readonly IModulesAgentFactory m_ModulesAgentFactory;

        /// <summary>
        /// Only the long-lived manager factories are taken here. The kit's session collaborators
        /// arrive later, separately for each CreateGasKit call.
        /// </summary>
        public GasKitFactory(IPosManagerFactory PosManagerFactory,
            IDBaseGoodsManagerFactory DBaseGoodsManagerFactory,
            ISupportManagerFactory SupportManagerFactory,
            IConfigurationManagerFactory ConfigurationManagerFactory,
            IModulesAgentFactory ModulesAgentFactory
            )
        {
            // Argument.IsNotNull rejects a null factory, so a GasKitFactory cannot exist without
            // all five. Most of the per-call arguments of CreateGasKit are checked in the GasKit
            // constructor instead.
            Argument.IsNotNull("ConfigurationManagerFactory", ConfigurationManagerFactory);
            Argument.IsNotNull("PosManagerFactory", PosManagerFactory);
            Argument.IsNotNull("DBaseGoodsManagerFactory", DBaseGoodsManagerFactory);
            Argument.IsNotNull("SupportManagerFactory", SupportManagerFactory);
            Argument.IsNotNull("ModulesAgentFactory", ModulesAgentFactory);

            m_PosManagerFactory = PosManagerFactory;
            m_ConfigurationManagerFactory = ConfigurationManagerFactory;
            m_SupportManagerFactory = SupportManagerFactory;
            m_DBaseGoodsManagerFactory = DBaseGoodsManagerFactory;
            m_ModulesAgentFactory = ModulesAgentFactory;
        }

        #endregion


        #region Методы IGasKitFactory

        /// <summary>
        /// Создание gaskit
        /// </summary>
        public IGasKit CreateGasKit(
            IGkAgentSalesManager GkAgentSalesManager,
            IGkAgentConfigurator GkAgentConfigurator,
            IGkDBaseGoodsAgent GkDBaseGoodsAgent,
            IGkAgentSupport GkAgentSupport,
            IGkLogManager GkLogManager,
            IGkModulesAgent GkModulesAgent,
            IGkFiscalRegConfigManager GkFiscalRegConfigManager,
            IGasKitUiSettings GasKitUiSettings,
            ISystemInfo SystemInfo,
            IGasKitInfo GasKitInfo,
            IWorkPlaceManager WorkPlaceManager,
            IAccessManager AccessManager,
            IStartingScreenService StartingScreenService,
            IPhpReporterService PhpReporterService,
            IDispatcherService DispatcherService,
            IAsyncExecutorFactory ExecutorFactory,
            ILog Log)
        {
            // Arguments are passed by position, and the GasKit constructor lists them in a
            // different order from this method: GkModulesAgent, WorkPlaceManager and GkLogManager
            // move. The stored factories are inserted between DispatcherService and
            // ExecutorFactory. Any signature change must keep this mapping aligned, or
            // collaborators of the same interface type could be swapped silently.
            return new impl.GasKit(
                 GkAgentSalesManager,
                 GkAgentConfigurator,
                 GkDBaseGoodsAgent,
                 GkAgentSupport,
                 GkModulesAgent,
                 GkFiscalRegConfigManager,
                 WorkPlaceManager,
                 GkLogManager,
                AccessManager,
                 GasKitUiSettings,
                 SystemInfo,
                 GasKitInfo,
                 StartingScreenService,
                 PhpReporterService,
                 DispatcherService,
                 m_PosManagerFactory,
                 m_DBaseGoodsManagerFactory,
                 m_SupportManagerFactory,
                 m_ConfigurationManagerFactory,
                 m_ModulesAgentFactory,
                 ExecutorFactory,
                 Log
                );
        }

        #endregion
    }
}
