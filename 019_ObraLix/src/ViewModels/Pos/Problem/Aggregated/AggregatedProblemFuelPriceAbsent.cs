using ObraLix.Models.Pos.Problem;
using ObraLix.Models.Pos.Problem.Params.Aggregated;

namespace ObraLix.ViewModels.Pos.Problem.Aggregated
{
	public class AggregatedProblemFuelPriceAbsent : AggregatedProblemBase, IAggregatedProblemFuelPriceAbsent
	{		
		public AggregatedProblemFuelPriceAbsent(IProblem Left, IProblem Right) : base(VelveTo.SalesManager.ProblemStatusManager.TProblemKinds.ETOPK_FUELPRICE_ABSENT_PROBLEM, new AggregatedProblemFuelPriceAbsentParams(Left, Right), new[] { Left, Right })
		{
		}
	}
}
