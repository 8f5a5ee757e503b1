/*
 * Builds ConfigurationManager instances. The configurators factory and the async executor factory
 * are given once, checked for null, and shared by every manager this factory creates. The user
 * token, GK agent configurator, GK log manager, dispatcher and log are supplied separately for
 * each call. These per-call arguments are passed on unchecked. They go to the ConfigurationManager
 * constructor together with the two stored factories.
 */
using System.Diagnostics.CodeAnalysis;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Services;
using CoreCs.Tasks.Executor;
using VelveTo.Configurator;
using VelveTo.LogProvider;
using ObraLix.Models.Configuration.Manager;
using ObraLix.Models.Configuration.Manager.factories;
using ObraLixImpl.Models.Configuration.Manager.impl;

namespace ObraLixImpl.Models.Configuration.Manager.factories
{
    [ExcludeFromCodeCoverage]
    public class ConfigurationManagerFactory : IConfigurationManagerFactory
    {
        private readonly IConfiguratorsFactory m_ConfiguratorsFactory;
        private readonly IAsyncExecutorFactory m_AsyncExecutorFactory;

        public ConfigurationManagerFactory(IConfiguratorsFactory ConfiguratorsFactory, IAsyncExecutorFactory ExecutorFactory)
        {
            Catel.Argument.IsNotNull("ConfiguratorsFactory", ConfiguratorsFactory);
            Catel.Argument.IsNotNull("ExecutorFactory", ExecutorFactory);
            m_ConfiguratorsFactory = ConfiguratorsFactory;
            m_AsyncExecutorFactory = ExecutorFactory;
        }

        public IConfigurationManager CreateConfigurationManager(Id<CUserToken> UserToken, IGkAgentConfigurator GkConfigurator, IGkLogManager GkLogManager, IDispatcherService DispatcherService, ILog Log)
        {
            // The argument order here must match the ConfigurationManager constructor. The two
            // stored factories sit in the third and fifth positions, between the per-call values.
            return new ConfigurationManager(UserToken, GkConfigurator, m_ConfiguratorsFactory, GkLogManager, m_AsyncExecutorFactory, DispatcherService, Log);
        }
    }
}
