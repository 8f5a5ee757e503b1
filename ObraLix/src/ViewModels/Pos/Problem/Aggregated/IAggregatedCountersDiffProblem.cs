using ObraLix.Models.Pos.Problem.Params.Aggregated;

namespace ObraLix.ViewModels.Pos.Problem.Aggregated
{
    public interface IAggregatedCountersDiffProblem : IAggregatedProblem
    {
    }
}
