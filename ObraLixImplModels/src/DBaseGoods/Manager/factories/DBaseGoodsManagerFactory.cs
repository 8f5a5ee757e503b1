/*
 * Builds DBaseGoodsManager instances. Two dependencies are fixed when this factory is built: the
 * managers factory and the async executor factory. The goods agent, reporter service and log come
 * with each call. The constructor checks its two dependencies for null, so every manager built
 * here receives non-null shared factories.
 */
namespace ObraLixImpl.Models.DBaseGoods.Manager.factories
{
    using System.Diagnostics.CodeAnalysis;
    using Catel;
    using CoreCs.Tasks.Executor;
    using VelveTo.DBaseGoods;
    using ObraLix.Models.DBaseGoods.Manager;
    using ObraLix.Models.DBaseGoods.Manager.factories;
    using ObraLix.Services.PhpReporterService;
    using ObraLixImpl.Models.DBaseGoods.Manager.impl;

    [ExcludeFromCodeCoverage]
    public class DBaseGoodsManagerFactory : IDBaseGoodsManagerFactory
    {
        private readonly IDBaseGoodsManagersFactory
            m_DBaseGoodsManagersFactory;
        private readonly IAsyncExecutorFactory m_AsyncExecutorFactory;

        public DBaseGoodsManagerFactory(
            IDBaseGoodsManagersFactory DBaseGoodsManagersFactory, IAsyncExecutorFactory ExecutorFactory)
        {
            // Catel's Argument.IsNotNull throws on null, so a bad factory is caught at
            // construction rather than when a manager is created.
            Argument.IsNotNull("ExecutorFactory", ExecutorFactory);
            Argument.IsNotNull("DBaseGoodsManagersFactory", DBaseGoodsManagersFactory);
            m_DBaseGoodsManagersFactory = DBaseGoodsManagersFactory;
            m_AsyncExecutorFactory = ExecutorFactory;
        }

        public IDBaseGoodsManager CreateSalesManager(
            IGkDBaseGoodsAgent GkDBaseGoodsAgent, IPhpReporterService PhpReporterService,
            CoreCli.Log.ILog Log)
        {
            // Every call builds a new manager. The same managers factory and executor factory are
            // shared by all of them.
            return new DBaseGoodsManager(
                GkDBaseGoodsAgent, PhpReporterService, m_DBaseGoodsManagersFactory,
                m_AsyncExecutorFactory, Log);
        }
    }
}
