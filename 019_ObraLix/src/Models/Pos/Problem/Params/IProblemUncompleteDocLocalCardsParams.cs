using CoreCs.BaseTypes;
using CoreCs.Values.common;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager;
using VelveTo.SalesManager.ProblemStatusManager;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Problem;
using LibCoreCli;

namespace ObraLix.Models.Pos.Problem.Params
{
    public interface IProblemUncompleteDocLocalCardsParams : IParams
    {
        IValue<Id<CDocument>> DocumentId { get; }

        IValue<TDocumentsKinds> DocumentKind { get; }
    }
}
