/*
 * View model for the tanks aggregated params; it only narrows the accepted params type before
 * handing it to its base.
 */
namespace ObraLix.ViewModels.Pos.Problem.Aggregated
{
    using ObraLix.Models.Pos.Problem.Params.Aggregated;

    public class AggregatedProblemUncompleteDocTanksViewModel : AggregatedDocumentParamsViewModelBase
    {
        public AggregatedProblemUncompleteDocTanksViewModel(IAggregatedProblemUncompleteDocTanksParams DocumentParams)
            : base(DocumentParams)
        {
        }
    }
}
