using CoreCs.Values.common.Value;
using VelveTo.SalesManager;
using ObraLix.Models.Pos.Problem.Params.Aggregated;

namespace ObraLix.ViewModels.Pos.Problem.Aggregated
{
    public interface IAggregatedDocumentParams : IAggregatedParams
    {
        IValue<TDocumentsKinds> DocumentKind { get; }
    }
}
