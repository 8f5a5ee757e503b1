using System.Linq;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.Problem.Params.Aggregated;
using ObraLix.Models.Pos.Problem;

namespace ObraLix.ViewModels.Pos.Problem.Aggregated
{
    public interface IAggregatedProblemFiscalRegErrorParams : IAggregatedParams
    {
    }
}
