/*
 * Aggregated problem of kind PKUncompleteDocFuelPrice, built from two problems, Left and Right.
 */
namespace ObraLix.ViewModels.Pos.Problem.Aggregated
{
    using VelveTo.SalesManager.ProblemStatusManager;
    using ObraLix.Models.Pos.Problem;
    using ObraLix.Models.Pos.Problem.Params.Aggregated;

    public class AggregatedProblemUncompleteDocFuelPrice : AggregatedProblemBase, IAggregatedProblemUncompleteDocFuelPrice
    {
        /// <summary>
        /// Both problems reach the base twice: once wrapped in a new params object and once passed
        /// directly.
        /// </summary>
        public AggregatedProblemUncompleteDocFuelPrice(IProblem Left, IProblem Right)
            : base(TProblemKinds.PKUncompleteDocFuelPrice, new AggregatedProblemUncompleteDocFuelPriceParams(Left, Right), Left, Right)
        {
        }
    }
}
