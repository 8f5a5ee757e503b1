/*
 * Aggregated problem of kind PKUncompleteFuelIncomeDecome, built from two problems, Left and
 * Right.
 */
namespace ObraLix.ViewModels.Pos.Problem.Aggregated
{
    using VelveTo.SalesManager.ProblemStatusManager;
    using ObraLix.Models.Pos.Problem;
    using ObraLix.Models.Pos.Problem.Params.Aggregated;

    public class AggregatedProblemUncompleteFuelIncomeDecome : AggregatedProblemBase, IAggregatedProblemUncompleteFuelIncomeDecome
    {
        /// <summary>
        /// Both problems reach the base twice: once wrapped in a new params object and once passed
        /// directly.
        /// </summary>
        public AggregatedProblemUncompleteFuelIncomeDecome(IProblem Left, IProblem Right)
            : base(TProblemKinds.PKUncompleteFuelIncomeDecome, new AggregatedProblemUncompleteFuelIncomeDecomeParams(Left, Right), Left, Right)
        {
        }
    }
}
