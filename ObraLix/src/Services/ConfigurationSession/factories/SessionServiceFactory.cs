/*
 * Creates a session service from the configuration manager, the navigation and the executor
 * factory after checking each of them for null.
 */
namespace ObraLix.Services.ConfigurationSession.factories
{
    using System.Diagnostics.CodeAnalysis;
    using Catel;
    using CoreCs.Tasks.Executor;
    using impl;
    using Models.Configuration.Manager;
    using Screens.Navigation;

    [ExcludeFromCodeCoverage]
    public class SessionServiceFactory : ISessionServiceFactory
    {
        public ISessionService
            Create(IConfigurationManager ConfigurationManager, IGasKitNavigation GasKitNavigation, IAsyncExecutorFactory ExecutorFactory)
        {
            // Catel's Argument.IsNotNull throws ArgumentNullException. The executor factory is
            // checked first, so if several arguments are null the error names it.
            Argument.IsNotNull("ExecutorFactory", ExecutorFactory);
            Argument.IsNotNull("GasKitNavigation", GasKitNavigation);
            Argument.IsNotNull("ConfigurationManager", ConfigurationManager);

            return new SessionService(ConfigurationManager, GasKitNavigation, ExecutorFactory);
        }
    }
}
