using ObraLix.Models.Pos.Problem.Params;

namespace ObraLix.ViewModels.Pos.Problem.Aggregated
{
    public interface IAggregatedProblemUncompleteDocLocalCardsParams : IAggregatedDocumentParams, IProblemUncompleteDocLocalCardsParams
    {
    }
}
