namespace ObraLixImpl.Models.ModulesAgent.ArchiveManager.factories
{
    using System.Diagnostics.CodeAnalysis;

    using Catel;

    using CoreCli.Log;

    using CoreCs.Services;

    using VelveTo.ModulesAgent.ArchiveManager;
    using ObraLix.Models.ModulesAgent.ArchiveManager;
    using ObraLix.Models.ModulesAgent.ArchiveManager.factories;

    using ObraLixImpl.Models.ModulesAgent.ArchiveManager.impl;

    /// <summary>
    /// Defines the <see cref="ArchiveManagerFactory" /> class.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ArchiveManagerFactory : IArchiveManagerFactory
    {
        /// <summary>
        /// the model factory
        /// </summary>
        private readonly IArchiveFactory m_ArchiveFactory;

        /// <summary>
        /// updater dispatcher service
        /// provide Ditpatcher for updater
        /// </summary>
        private readonly IDispatcherService m_DispatcherService;

        /// <summary>
        /// Initializes a new instance of the <see cref="ArchiveManagerFactory"/> class.
        /// </summary>
        public ArchiveManagerFactory(IArchiveFactory ArchiveFactory, IDispatcherService DispatcherService)
        {
            Argument.IsNotNull(() => ArchiveFactory);
            Argument.IsNotNull(() => DispatcherService);

            m_ArchiveFactory = ArchiveFactory;
            m_DispatcherService = DispatcherService;
        }

        /// <summary>
        ///     <see cref="IArchiveManagerFactory.CreateArchiveManager(IGkArchiveManager,ILog)"></see>
        /// </summary>
        public IArchiveManager CreateArchiveManager(IGkArchiveManager GkArchiveManager, ILog Log)
        {
            return new ArchiveManager(GkArchiveManager, m_ArchiveFactory, m_DispatcherService, Log);
        }
    }
}
