/*
 * Wraps two problems in one aggregated problem of the active fuel test filling kind. It uses the
 * same baskets params class as the active-basket problem.
 */
namespace ObraLix.ViewModels.Pos.Problem.Aggregated {
    using VelveTo.SalesManager;

    using ObraLix.Models.Pos.Problem;
    using ObraLix.Models.Pos.Problem.Params.Aggregated;

    public class AggregatedProblemActiveFuelTestFilling : AggregatedProblemBase, IAggregatedProblemBaskets {
        public AggregatedProblemActiveFuelTestFilling(IProblem Left, IProblem Right) : base(ProblemStatusManager.TProblemKinds.PKActiveFuelTestFilling, new AggregatedProblemBasketsParams(Left, Right), Left, Right) { }
    }
}
