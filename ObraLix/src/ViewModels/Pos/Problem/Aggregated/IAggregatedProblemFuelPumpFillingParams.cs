using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.Problem.Params.Aggregated;

namespace ObraLix.ViewModels.Pos.Problem.Aggregated
{
    public interface IAggregatedProblemFuelPumpFillingParams : IAggregatedParams
    {
        IValue<Id<CPump>> FuelPumpId { get; }
    }
}
