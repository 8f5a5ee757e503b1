/*
 * Wraps two problems in one aggregated problem of the active-basket kind. Its parameters are an
 * AggregatedProblemBasketsParams built from both problems.
 */
namespace ObraLix.ViewModels.Pos.Problem.Aggregated {
    using VelveTo.SalesManager;

    using ObraLix.Models.Pos.Problem;
    using ObraLix.Models.Pos.Problem.Params.Aggregated;

    public class AggregatedProblemActiveBasket :AggregatedProblemBase, IAggregatedProblemBaskets {

        public AggregatedProblemActiveBasket(IProblem Left, IProblem Right) : base(ProblemStatusManager.TProblemKinds.PKActiveBasket, new AggregatedProblemBasketsParams(Left, Right), Left, Right) {}
    }
}
