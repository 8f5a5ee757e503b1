namespace ObraLix.ViewModels.Pos.Problem.Aggregated {
    using VelveTo.SalesManager.ProblemStatusManager;

    using ObraLix.Models.Pos.Problem;

    /// <summary>
    /// Aggregates problems of a kind that has no aggregated parameters of its own.
    /// </summary>
    public class AggregatedProblemStub : AggregatedProblemBase {
        public AggregatedProblemStub(TProblemKinds ProblemKind, IProblem Left, IProblem Right) : base(ProblemKind, Left, Right) { }
    }
}
