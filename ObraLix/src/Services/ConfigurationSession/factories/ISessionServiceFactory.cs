/*
 * Creates an ISessionService from a configuration manager, the navigation and an async executor
 * factory. Every argument and the result carry the NotNull annotation.
 */
using ObraLix.Models.Configuration.Manager;
using ObraLix.Screens.Navigation;
using CoreCs.Tasks.Executor;
using JetBrains.Annotations;

namespace ObraLix.Services.ConfigurationSession.factories
{
    public interface ISessionServiceFactory
    {
        [NotNull]
        ISessionService Create( [NotNull] IConfigurationManager ConfigurationManager,
                                [NotNull] IGasKitNavigation      GasKitNavigation,
                                [NotNull] IAsyncExecutorFactory  ExecutorFactory );
    }
}
