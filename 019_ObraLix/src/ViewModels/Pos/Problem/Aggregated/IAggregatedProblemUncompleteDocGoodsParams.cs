
namespace ObraLix.ViewModels.Pos.Problem.Aggregated
{
    public interface IAggregatedProblemUncompleteDocGoodsParams : IAggregatedDocumentParams
    {
    }
}
