/*
 * Wraps two problems in one aggregated problem. It carries the same problem kind as
 * AggregatedProblemFiscalRegError but takes AggregatedProblemFiscalRegsDiffParams as its
 * parameters.
 */
namespace ObraLix.ViewModels.Pos.Problem.Aggregated {
    using VelveTo.SalesManager;

    using ObraLix.Models.Pos.Problem;
    using ObraLix.Models.Pos.Problem.Params.Aggregated;

    public class AggregatedProblemFiscalRegsDiff : AggregatedProblemBase, IAggregatedProblemFiscalRegsDiff {
    
        public AggregatedProblemFiscalRegsDiff(IProblem Left, IProblem Right) : base(ProblemStatusManager.TProblemKinds.PKFiscalRegError, new AggregatedProblemFiscalRegsDiffParams(Left, Right), Left, Right) { }
    }
}
