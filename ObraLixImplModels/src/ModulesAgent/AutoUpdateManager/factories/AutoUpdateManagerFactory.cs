/*
 * Creates AutoUpdateManager instances and keeps no state of its own. The underlying update
 * manager, dispatcher service and log all come from the caller on each call, so every manager uses
 * whatever the caller supplies.
 */
namespace ObraLixImpl.Models.ModulesAgent.AutoUpdateManager.factories
{
    using Catel;

    using CoreCli.Log;

    using CoreCs.Values.common.Value;
    using CoreCs.Services;

    using VelveTo.ModulesAgent;

    using ObraLix.Models.ModulesAgent.AutoUpdateManager;
    using ObraLix.Models.ModulesAgent.AutoUpdateManager.factories;

    using ObraLixImpl.Models.ModulesAgent.AutoUpdateManager.impl;

    /// <summary>
    /// Defines the <see cref="AutoUpdateManagerFactory" />
    /// </summary>
    public class AutoUpdateManagerFactory : IAutoUpdateManagerFactory
    {
        /// <summary>
        /// <see cref="IAutoUpdateManagerFactory.CreateAutoUpdateManager(IGkAutoUpdateManager,IDispatcherService,ILog)" />
        /// </summary>
        public IAutoUpdateManager CreateAutoUpdateManager(IGkAutoUpdateManager GkAutoUpdateManager,
            IDispatcherService DispatcherService, ILog Log)
        {
            // Each call builds a new manager; no instance is shared between calls.
            return new AutoUpdateManager(GkAutoUpdateManager, DispatcherService, Log);
        }
    }
}
