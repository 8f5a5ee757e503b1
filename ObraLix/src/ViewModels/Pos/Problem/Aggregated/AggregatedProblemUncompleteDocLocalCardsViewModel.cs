/*
 * View model for the local cards aggregated params; it only narrows the accepted params type
 * before handing it to its base.
 */
namespace ObraLix.ViewModels.Pos.Problem.Aggregated
{
    using ObraLix.Models.Pos.Problem.Params.Aggregated;

    public class AggregatedProblemUncompleteDocLocalCardsViewModel : AggregatedDocumentParamsViewModelBase
    {
        public AggregatedProblemUncompleteDocLocalCardsViewModel(IAggregatedProblemUncompleteDocLocalCardsParams DocumentParams)
            : base(DocumentParams)
        {
        }
    }
}
