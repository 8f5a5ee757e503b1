/*
 * Joins two problems into one bank card terminal shift open problem. Its params object is built
 * from Left and Right before the base constructor flattens them and disposes any aggregated ones.
 */
using VelveTo.SalesManager.ProblemStatusManager;
using ObraLix.Models.Pos.Problem;
using ObraLix.Models.Pos.Problem.Params.Aggregated;

namespace ObraLix.ViewModels.Pos.Problem.Aggregated
{
	public class AggregatedProblemBankCardTerminalShiftOpen:AggregatedProblemBase, IAggregatedProblemBankCardTerminalShiftOpen 
	{
		public AggregatedProblemBankCardTerminalShiftOpen(IProblem Left, IProblem Right) 
			: base(TProblemKinds.PKBankCardTerminalShiftOpen,new AggregatedProblemBankCardTerminalShiftOpenParams(Left, Right), Left, Right) 
		{
		}
    }
}
