/*
 * Params for the fuel price aggregated problem; it adds no members and passes both source problems
 * unchanged to AggregatedDocumentParamsBase.
 */
namespace ObraLix.ViewModels.Pos.Problem.Aggregated
{
    using ObraLix.Models.Pos.Problem;
    using ObraLix.Models.Pos.Problem.Params.Aggregated;

    public class AggregatedProblemUncompleteDocFuelPriceParams : AggregatedDocumentParamsBase, IAggregatedProblemUncompleteDocFuelPriceParams
    {
        public AggregatedProblemUncompleteDocFuelPriceParams(IProblem Left, IProblem Right)
            : base(Left, Right)
        {
        }
    }
}
