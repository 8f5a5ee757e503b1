/*
 * Wraps two problems in one aggregated problem of the fuel overfill kind. Its parameters are an
 * AggregatedProblemBasketsParams built from the pair.
 */
namespace ObraLix.ViewModels.Pos.Problem.Aggregated {
    using VelveTo.SalesManager;

    using ObraLix.Models.Pos.Problem;
    using ObraLix.Models.Pos.Problem.Params.Aggregated;

    public class AggregatedProblemFuelOverfill : AggregatedProblemBase, IAggregatedProblemBaskets {
        public AggregatedProblemFuelOverfill(IProblem Left, IProblem Right) : base(ProblemStatusManager.TProblemKinds.PKFuelOverfill, new AggregatedProblemBasketsParams(Left, Right), Left, Right) { }
    }
}
