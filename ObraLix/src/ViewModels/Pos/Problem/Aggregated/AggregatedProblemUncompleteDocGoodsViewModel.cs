/*
 * View model for the goods aggregated params; it only narrows the accepted params type before
 * handing it to its base.
 */
namespace ObraLix.ViewModels.Pos.Problem.Aggregated
{
    using ObraLix.Models.Pos.Problem.Params.Aggregated;

    public class AggregatedProblemUncompleteDocGoodsViewModel : AggregatedDocumentParamsViewModelBase
    {
        public AggregatedProblemUncompleteDocGoodsViewModel(IAggregatedProblemUncompleteDocGoodsParams DocumentParams)
            : base(DocumentParams)
        {
        }
    }
}
