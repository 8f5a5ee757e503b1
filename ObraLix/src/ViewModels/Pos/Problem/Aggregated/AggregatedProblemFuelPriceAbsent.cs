/*
 * Pairs two problems, Left then Right, into one aggregated fuel-price-absent problem, whose
 * parameters come from the same two problems.
 */
using ObraLix.Models.Pos.Problem;
using ObraLix.Models.Pos.Problem.Params.Aggregated;

namespace ObraLix.ViewModels.Pos.Problem.Aggregated
{
	public class AggregatedProblemFuelPriceAbsent : AggregatedProblemBase, IAggregatedProblemFuelPriceAbsent
	{		
		public AggregatedProblemFuelPriceAbsent(IProblem Left, IProblem Right) : base(VelveTo.SalesManager.ProblemStatusManager.TProblemKinds.PKFuelPriceAbsent, new AggregatedProblemFuelPriceAbsentParams(Left, Right), new[] { Left, Right })
		{
		}
	}
}
