/*
 * Pairs two problems, Left then Right, into one aggregated problem of the fuel dispenser
 * filling-read kind, with parameters from the same two problems.
 */
using ObraLix.Models.Pos.Problem;
using ObraLix.Models.Pos.Problem.Params.Aggregated;

namespace ObraLix.ViewModels.Pos.Problem.Aggregated
{
	public class AggregatedProblemFuelPumpFilling : AggregatedProblemBase, IAggregatedProblemFuelPumpFilling
	{
		public AggregatedProblemFuelPumpFilling(IProblem Left, IProblem Right) : base(VelveTo.SalesManager.ProblemStatusManager.TProblemKinds.ETOPK_FUELDISPENSER_READ_FILLING_PROBLEM, new AggregatedProblemFuelPumpFillingParams(Left, Right), new[] { Left, Right })
		{			
		}
	}
}
