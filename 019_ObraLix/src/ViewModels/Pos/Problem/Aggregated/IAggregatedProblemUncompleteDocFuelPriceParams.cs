
namespace ObraLix.ViewModels.Pos.Problem.Aggregated
{
    public interface IAggregatedProblemUncompleteDocFuelPriceParams : IAggregatedDocumentParams
    {
    }
}
