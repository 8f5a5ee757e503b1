/*
 * Aggregated problem of kind PKUserNotInShift, built from two problems, Left and Right.
 */
namespace ObraLix.ViewModels.Pos.Problem.Aggregated
{
    using VelveTo.SalesManager.ProblemStatusManager;
    using ObraLix.Models.Pos.Problem;
    using ObraLix.Models.Pos.Problem.Params.Aggregated;

    public class AggregatedProblemUserNotInShift : AggregatedProblemBase, IAggregatedProblemUserNotInShift
    {
        /// <summary>
        /// Both problems reach the base twice: once wrapped in new user-specific params and once
        /// passed directly.
        /// </summary>
        public AggregatedProblemUserNotInShift(IProblem Left, IProblem Right)
            : base(TProblemKinds.PKUserNotInShift, new AggregatedProblemUserNotInShiftParams(Left, Right), Left, Right)
        {
        }
    }
}
