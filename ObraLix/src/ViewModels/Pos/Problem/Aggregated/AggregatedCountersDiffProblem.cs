/*
 * Wraps two problems in one aggregated problem of the fuel counters difference kind. Its
 * parameters come from an AggregatedCountersDiffProblemParams built from the same pair.
 */
namespace ObraLix.ViewModels.Pos.Problem.Aggregated {
    using VelveTo.SalesManager;

    using ObraLix.Models.Pos.Problem;
    using ObraLix.Models.Pos.Problem.Params.Aggregated;

    public class AggregatedCountersDiffProblem : AggregatedProblemBase, IAggregatedCountersDiffProblem {

        public AggregatedCountersDiffProblem(IProblem Left, IProblem Right) : base(ProblemStatusManager.TProblemKinds.PKFuelCountersDiff, new AggregatedCountersDiffProblemParams(Left, Right), Left, Right) { }

    }
}
