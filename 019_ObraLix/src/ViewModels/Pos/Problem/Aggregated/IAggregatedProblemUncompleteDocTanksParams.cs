
namespace ObraLix.ViewModels.Pos.Problem.Aggregated
{
    public interface IAggregatedProblemUncompleteDocTanksParams : IAggregatedDocumentParams
    {
    }
}
