using ObraLix.Models.Pos.Problem;
using ObraLix.Models.Pos.Problem.Params.Aggregated;

namespace ObraLix.ViewModels.Pos.Problem.Aggregated
{
	public class AggregatedProblemFiscalRegShiftOpen : AggregatedProblemBase, IAggregatedProblemFiscalRegShiftOpen
	{
		public AggregatedProblemFiscalRegShiftOpen(IProblem Left, IProblem Right) : base(VelveTo.SalesManager.ProblemStatusManager.TProblemKinds.ETOPK_FISCAL_REG_OPEN_SHIFT_PROBLEM, new AggregatedProblemFiscalRegShiftOpenParams(Left, Right), new[] { Left, Right })
		{
		}
	}
}
