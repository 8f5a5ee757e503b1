
namespace ObraLix.ViewModels.Pos.Problem.Aggregated
{
    public interface IAggregatedProblemUncompleteDocCountersParams : IAggregatedDocumentParams
    {
    }
}
