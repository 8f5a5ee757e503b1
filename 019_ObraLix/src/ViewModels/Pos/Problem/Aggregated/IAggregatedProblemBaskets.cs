using VelveTo.SalesManager;
using ObraLix.Models.Pos.Problem;
using ObraLix.Models.Pos.Problem.Params.Aggregated;

namespace ObraLix.ViewModels.Pos.Problem.Aggregated
{
    public interface IAggregatedProblemBaskets : IAggregatedProblem
    {
    }
}
