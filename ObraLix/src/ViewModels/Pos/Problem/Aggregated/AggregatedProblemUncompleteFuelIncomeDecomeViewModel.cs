/*
 * View model for the fuel income and decome aggregated params; it only narrows the accepted params
 * type before handing it to its base.
 */
namespace ObraLix.ViewModels.Pos.Problem.Aggregated
{
    using ObraLix.Models.Pos.Problem.Params.Aggregated;

    public class AggregatedProblemUncompleteFuelIncomeDecomeViewModel : AggregatedDocumentParamsViewModelBase
    {
        public AggregatedProblemUncompleteFuelIncomeDecomeViewModel(IAggregatedProblemUncompleteFuelIncomeDecomeParams DocumentParams)
            : base(DocumentParams)
        {
        }
    }
}
