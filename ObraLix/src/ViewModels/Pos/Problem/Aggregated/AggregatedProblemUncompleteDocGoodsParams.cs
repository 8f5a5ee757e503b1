/*
 * Params for the goods aggregated problem; it adds no members and passes both source problems
 * unchanged to AggregatedDocumentParamsBase.
 */
namespace ObraLix.ViewModels.Pos.Problem.Aggregated
{
    using ObraLix.Models.Pos.Problem;
    using ObraLix.Models.Pos.Problem.Params.Aggregated;

    public class AggregatedProblemUncompleteDocGoodsParams : AggregatedDocumentParamsBase, IAggregatedProblemUncompleteDocGoodsParams
    {
        public AggregatedProblemUncompleteDocGoodsParams(IProblem Left, IProblem Right)
            : base(Left, Right)
        {
        }
    }
}
