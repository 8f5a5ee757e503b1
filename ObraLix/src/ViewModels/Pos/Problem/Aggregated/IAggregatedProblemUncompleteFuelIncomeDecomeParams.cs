
namespace ObraLix.ViewModels.Pos.Problem.Aggregated
{
    public interface IAggregatedProblemUncompleteFuelIncomeDecomeParams : IAggregatedDocumentParams
    {
    }
}
