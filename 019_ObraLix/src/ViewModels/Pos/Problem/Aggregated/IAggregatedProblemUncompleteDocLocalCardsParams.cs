
namespace ObraLix.ViewModels.Pos.Problem.Aggregated
{
    public interface IAggregatedProblemUncompleteDocLocalCardsParams : IAggregatedDocumentParams
    {
    }
}
