using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.Problem.Params.Aggregated;

namespace ObraLix.ViewModels.Pos.Problem.Aggregated
{
    public interface IAggregatedProblemUserNotInShiftParams : IAggregatedParams
    {
        IValue<Id<CUser>> UserId { get; }

        IValue<Id<CWorkPlace>> WorkPlaceId { get; }
    }
}
