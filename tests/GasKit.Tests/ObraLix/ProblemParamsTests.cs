using System;
using System.Collections.ObjectModel;
using System.Linq;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Collections.impl;
using LibCoreCli;
using Moq;
using ObraLix.Models.Pos.FuelCounterDocument;
using ObraLix.Models.Pos.Problem;
using ObraLix.Screens.Navigation;
using ObraLix.ViewModels.Pos.Problem;
using ObraLix.ViewModels.Pos.Problem.Aggregated;
using ObraLixImpl.Models.Pos.Problem.factories.impl;
using ObraLixImpl.Models.Pos.Problem.impl;
using VelveTo.SalesManager;
using VelveTo.SalesManager.ProblemStatusManager;
using Xunit;

namespace GasKit.Tests.ObraLix
{
    /// <summary>
    /// Problems of one kind are shown as one row of the problem list, joined by the ProblemAggregator;
    /// the row keeps the first problem's document and opens it.
    /// </summary>
    public class ProblemParamsTests
    {
        private static readonly ILog m_Log = Logs.Create("Problems", new StubLoggerObj(new StubLog()));

        // A problem as the program makes it: ObraLixImplModels' Problem and params over the host's problem record.
        private static IProblem UncompleteCountersProblem(uint Id, uint DocumentId, TimeSpan? StartTime = null)
        {
            var gkParams = new Mock<IGkProblemUncompleteDocCountersParams>();
            gkParams.Setup(P => P.GetDocumentId(It.IsAny<IUpdatableValue<Id<CDocument>>>()))
                .Callback<IUpdatableValue<Id<CDocument>>>(V => V.UpdateValue(new Id<CDocument>(DocumentId)));
            var gkProblem = new Mock<IGkProblem>();
            gkProblem.Setup(P => P.GetProblemKind(It.IsAny<IUpdatableValue<TProblemKinds>>()))
                .Callback<IUpdatableValue<TProblemKinds>>(V => V.UpdateValue(TProblemKinds.PKUncompleteDocCounters));
            gkProblem.Setup(P => P.GetProblemUncompleteDocCountersParams()).Returns(gkParams.Object);
            gkProblem.Setup(P => P.GetStartTime(It.IsAny<IUpdatableValue<TimeSpan?>>()))
                .Callback<IUpdatableValue<TimeSpan?>>(V => V.UpdateValue(StartTime));
            var manager = new Mock<IGkSalesProblemManager>();
            manager.Setup(M => M.GetProblem(new Id<CMisc>(Id))).Returns(gkProblem.Object);
            return new Problem(new Id<CMisc>(Id), manager.Object, new ParamsFactory());
        }

        [Fact]
        public void GroupedUncompleteDocument_CarriesItsDocumentAndOpensIt()
        {
            var aggregator = new ProblemAggregator();
            var list = new AggregateObservableCollection<IProblem>(
                new ObservableCollection<IProblem> { UncompleteCountersProblem(1, 7), UncompleteCountersProblem(2, 8) },
                m_Log, aggregator.AggregatePredicate, aggregator.Agregator, aggregator.Releaser);

            IProblem row = Assert.Single(list);
            var rowParams = (AggregatedDocumentParamsBase)row.Params.Value;
            Assert.Equal(TDocumentsKinds.gkdoc_FuelPumpCountersCorrection, rowParams.DocumentKind.Value);
            Assert.Equal(new Id<CDocument>(7), rowParams.DocumentId.Value);

            var document = new Mock<IFuelCounterDocument>().Object;
            var counters = new Mock<IFuelCounterManager>();
            counters.Setup(M => M.FindItem(new Id<CDocument>(7))).Returns(document);
            var navigation = new Mock<IGasKitNavigation> { DefaultValue = DefaultValue.Mock };
            var args = typeof(ProblemResolverNavigation).GetConstructors().Single().GetParameters()
                .Select(P => P.ParameterType == typeof(ILog) ? m_Log
                    : P.ParameterType == typeof(IGasKitNavigation) ? navigation.Object
                    : P.ParameterType == typeof(IFuelCounterManager) ? counters.Object
                    : ((Mock)Activator.CreateInstance(typeof(Mock<>).MakeGenericType(P.ParameterType))).Object)
                .ToArray();
            var resolver = (ProblemResolverNavigation)Activator.CreateInstance(typeof(ProblemResolverNavigation), args);

            resolver.Navigate(row.ProblemKind.Value, row.Params.Value);

            Mock.Get(navigation.Object.Window.Pos).Verify(P => P.CountersEditor(document));
        }

        [Fact]
        public void GroupedProblemsStartWhenTheEarliestOfThemStarted()
        {
            var aggregator = new ProblemAggregator();
            var list = new AggregateObservableCollection<IProblem>(
                new ObservableCollection<IProblem> { UncompleteCountersProblem(1, 7, TimeSpan.FromHours(10)), UncompleteCountersProblem(2, 8, TimeSpan.FromHours(9)) },
                m_Log, aggregator.AggregatePredicate, aggregator.Agregator, aggregator.Releaser);

            Assert.Equal(TimeSpan.FromHours(9), Assert.Single(list).StartTime.Value);
        }
    }
}
