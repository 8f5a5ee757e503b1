/*
 * Aggregated problem of kind PKUncompleteDocTanks, built from two problems, Left and Right.
 */
namespace ObraLix.ViewModels.Pos.Problem.Aggregated
{
    using VelveTo.SalesManager.ProblemStatusManager;
    using ObraLix.Models.Pos.Problem;
    using ObraLix.Models.Pos.Problem.Params.Aggregated;

    public class AggregatedProblemUncompleteDocTanks : AggregatedProblemBase, IAggregatedProblemUncompleteDocTanks
    {
        /// <summary>
        /// Both problems reach the base twice: once wrapped in a new params object and once passed
        /// directly.
        /// </summary>
        public AggregatedProblemUncompleteDocTanks(IProblem Left, IProblem Right)
            : base(TProblemKinds.PKUncompleteDocTanks, new AggregatedProblemUncompleteDocTanksParams(Left, Right), Left, Right)
        {
        }
    }
}
