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
    public interface IProblemUncompleteFuelIncomeDecomeParams : IParams
    {
        IValue<TDocumentsKinds> DocumentKind { get; }
    }
}
