/*
 * Pairs two problems, Left then Right, into one aggregated problem of the fiscal-register
 * shift-open kind, whose parameters come from the same pair.
 */
using ObraLix.Models.Pos.Problem;
using ObraLix.Models.Pos.Problem.Params.Aggregated;

namespace ObraLix.ViewModels.Pos.Problem.Aggregated
{
	public class AggregatedProblemFiscalRegShiftOpen : AggregatedProblemBase, IAggregatedProblemFiscalRegShiftOpen
	{
		public AggregatedProblemFiscalRegShiftOpen(IProblem Left, IProblem Right) : base(VelveTo.SalesManager.ProblemStatusManager.TProblemKinds.PKFiscalRegShiftOpen, new AggregatedProblemFiscalRegShiftOpenParams(Left, Right), new[] { Left, Right })
		{
		}
	}
}
