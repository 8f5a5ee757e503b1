using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager;
using ObraLix.Models.Pos.Problem;

namespace ObraLix.Models.Pos.Problem.Params
{
    public interface IProblemUncompleteDocTanksParams : IDocumentParams
    {
    }
}
