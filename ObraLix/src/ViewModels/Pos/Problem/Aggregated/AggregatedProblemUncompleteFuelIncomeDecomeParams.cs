/*
 * Params for the fuel income and decome aggregated problem; it adds no members and passes both
 * source problems unchanged to AggregatedDocumentParamsBase.
 */
namespace ObraLix.ViewModels.Pos.Problem.Aggregated
{
    using ObraLix.Models.Pos.Problem;
    using ObraLix.Models.Pos.Problem.Params.Aggregated;

    public class AggregatedProblemUncompleteFuelIncomeDecomeParams : AggregatedDocumentParamsBase, IAggregatedProblemUncompleteFuelIncomeDecomeParams
    {
        public AggregatedProblemUncompleteFuelIncomeDecomeParams(IProblem Left, IProblem Right)
            : base(Left, Right)
        {
        }
    }
}
