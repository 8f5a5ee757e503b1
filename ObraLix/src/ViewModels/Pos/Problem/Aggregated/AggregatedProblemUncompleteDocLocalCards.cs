/*
 * Aggregated problem of kind PKUncompleteDocLocalCards, built from two problems, Left and Right.
 */
namespace ObraLix.ViewModels.Pos.Problem.Aggregated
{
    using VelveTo.SalesManager.ProblemStatusManager;
    using ObraLix.Models.Pos.Problem;
    using ObraLix.Models.Pos.Problem.Params.Aggregated;

    public class AggregatedProblemUncompleteDocLocalCards : AggregatedProblemBase, IAggregatedProblemUncompleteDocLocalCards
    {
        /// <summary>
        /// Both problems reach the base twice: once wrapped in a new params object and once passed
        /// directly.
        /// </summary>
        public AggregatedProblemUncompleteDocLocalCards(IProblem Left, IProblem Right)
            : base(TProblemKinds.PKUncompleteDocLocalCards, new AggregatedProblemUncompleteDocLocalCardsParams(Left, Right), Left, Right)
        {
        }
    }
}
