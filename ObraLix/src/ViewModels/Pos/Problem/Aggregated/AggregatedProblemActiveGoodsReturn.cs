/*
 * Wraps two problems in one aggregated problem of the active goods return kind. Its parameters are
 * an AggregatedProblemBasketsParams built from the pair.
 */
namespace ObraLix.ViewModels.Pos.Problem.Aggregated {
    using VelveTo.SalesManager;

    using ObraLix.Models.Pos.Problem;
    using ObraLix.Models.Pos.Problem.Params.Aggregated;

    public class AggregatedProblemActiveGoodsReturn : AggregatedProblemBase, IAggregatedProblemBaskets {

        public AggregatedProblemActiveGoodsReturn(IProblem Left, IProblem Right) : base(ProblemStatusManager.TProblemKinds.PKActiveGoodsReturn, new AggregatedProblemBasketsParams(Left, Right), Left, Right) { }
    }
}
