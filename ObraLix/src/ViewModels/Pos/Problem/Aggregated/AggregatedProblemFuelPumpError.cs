/*
 * Pairs two problems, Left then Right, into one aggregated fuel-pump error problem, with
 * parameters from the same two problems.
 */
using ObraLix.Models.Pos.Problem;
using ObraLix.Models.Pos.Problem.Params.Aggregated;

namespace ObraLix.ViewModels.Pos.Problem.Aggregated
{
	public class AggregatedProblemFuelPumpError : AggregatedProblemBase, IAggregatedProblemFuelPumpError
	{
		public AggregatedProblemFuelPumpError(IProblem Left, IProblem Right) : base(VelveTo.SalesManager.ProblemStatusManager.TProblemKinds.PKFuelPumpError, new AggregatedProblemFuelPumpErrorParams(Left, Right), new[] { Left, Right })
		{			
		}
	}
}
