/*
 * Builds legacy pump models and wires each one with its own helpers. The executor factory and
 * dispatcher are supplied once and shared by every pump created. Each Create call makes a fresh
 * relevance analyzer, basket resolver and state resolver, so no two pumps share them. Each helper
 * logs through a child log labelled by its role.
 */
namespace ObraLixImpl.Models.Pos.LegacySales.factories {
    using CoreCs.Services;
    using CoreCs.Tasks.Executor;
    using CoreCli.Log;
    using ObraLix.Models.Pos.Fuel;
    using ObraLix.Models.Pos.LegacySales;
    using ObraLix.Models.Pos.LegacySales.factories;
    using ObraLix.Models.Pos.Sales;
    using ObraLix.Models.TheChief;
    using ObraLixImpl.Models.Pos.LegacySales.impl;
    using JetBrains.Annotations;
    using System.Diagnostics.CodeAnalysis;

    [ExcludeFromCodeCoverage]
    public class LegacyPumpFactory : ILegacyPumpFactory {
        [UsedImplicitly]
        public LegacyPumpFactory(IAsyncExecutorFactory ExecutorFactory, IDispatcherService Dispatcher) {
            // Both shared dependencies are checked once here, since Create passes them on without
            // further checks.
            Catel.Argument.IsNotNull("ExecutorFactory", ExecutorFactory);
            Catel.Argument.IsNotNull("Dispatcher", Dispatcher);
            m_AsyncExecutorFactory = ExecutorFactory;
            m_Dispatcher = Dispatcher;
        }

        public ILegacyPump Create(IFuelPump FuelPump, ISalesBasketManager SalesBasketManager, IFuelTanksManager FuelTanksManager, IGasKitUiSettings GasKitUiSettings, ILog Log) {
            // The analyzer is created first because the basket resolver takes it as a constructor
            // dependency, together with the basket manager and executor factory.
            var relevanceAnalyzer           = new BasketRelevanceAnalyzer(Log.DuplicateAdd($"BasketRelevanceAnalyzer"));
            var basketResolver              = new LegacyPump.BasketResolver(relevanceAnalyzer, SalesBasketManager, m_AsyncExecutorFactory, Log.DuplicateAdd("BasketResolver"));
            var pumpStateResolver           = new LegacyPumpStateResolver(Log.DuplicateAdd("StateResolver"));
            return new LegacyPump(FuelPump, 
                                  SalesBasketManager,
                                  FuelTanksManager,
                                  m_Dispatcher,
                                  m_AsyncExecutorFactory,
                                  basketResolver,
                                  pumpStateResolver,
                                  GasKitUiSettings,
                                  Log);

        }

        readonly IDispatcherService m_Dispatcher;
        readonly IAsyncExecutorFactory m_AsyncExecutorFactory;
    }
}
