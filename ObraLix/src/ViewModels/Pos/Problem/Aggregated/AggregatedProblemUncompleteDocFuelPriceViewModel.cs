/*
 * View model for the fuel price aggregated params; it only narrows the accepted params type before
 * handing it to its base.
 */
namespace ObraLix.ViewModels.Pos.Problem.Aggregated
{
    using ObraLix.Models.Pos.Problem.Params.Aggregated;

    public class AggregatedProblemUncompleteDocFuelPriceViewModel : AggregatedDocumentParamsViewModelBase
    {
        public AggregatedProblemUncompleteDocFuelPriceViewModel(IAggregatedProblemUncompleteDocFuelPriceParams DocumentParams)
            : base(DocumentParams)
        {
        }
    }
}
