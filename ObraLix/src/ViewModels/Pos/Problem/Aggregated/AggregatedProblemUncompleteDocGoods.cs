/*
 * Aggregated problem of kind PKUncompleteDocGoods, built from two problems, Left and Right.
 */
namespace ObraLix.ViewModels.Pos.Problem.Aggregated
{
    using VelveTo.SalesManager.ProblemStatusManager;
    using ObraLix.Models.Pos.Problem;
    using ObraLix.Models.Pos.Problem.Params.Aggregated;

    public class AggregatedProblemUncompleteDocGoods : AggregatedProblemBase, IAggregatedProblemUncompleteDocGoods
    {
        /// <summary>
        /// Both problems reach the base twice: once wrapped in a new params object and once passed
        /// directly.
        /// </summary>
        public AggregatedProblemUncompleteDocGoods(IProblem Left, IProblem Right)
            : base(TProblemKinds.PKUncompleteDocGoods, new AggregatedProblemUncompleteDocGoodsParams(Left, Right), Left, Right)
        {
        }
    }
}
