/*
 * Wraps two problems in one aggregated problem of the fiscal registrar error kind. Its parameters
 * are an AggregatedProblemFiscalRegErrorParams built from both problems.
 */
namespace ObraLix.ViewModels.Pos.Problem.Aggregated {
    using VelveTo.SalesManager;

    using ObraLix.Models.Pos.Problem;
    using ObraLix.Models.Pos.Problem.Params.Aggregated;

    public class AggregatedProblemFiscalRegError : AggregatedProblemBase, IAggregatedProblemFiscalRegError {
    
        public AggregatedProblemFiscalRegError(IProblem Left, IProblem Right) : base(ProblemStatusManager.TProblemKinds.PKFiscalRegError, new AggregatedProblemFiscalRegErrorParams(Left, Right), Left, Right) { }
    }
}
