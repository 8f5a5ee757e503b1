using ObraLix.Models.Pos.Problem.Params;

namespace ObraLix.ViewModels.Pos.Problem.Aggregated
{
    public interface IAggregatedProblemUncompleteDocFuelPriceParams : IAggregatedDocumentParams, IProblemUncompleteDocFuelPriceParams
    {
    }
}
