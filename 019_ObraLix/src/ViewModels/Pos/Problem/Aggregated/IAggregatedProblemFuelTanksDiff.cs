using System.Linq;
using ObraLix.Models.Pos.Problem;
using Catel.Data;
using ObraLix.Models.Pos.Problem.Params.Aggregated;
using System.Xml.Serialization;
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Common;
using CoreCs.BaseTypes;
using ObraLix.Models.Pos.Problem.Params;

namespace ObraLix.ViewModels.Pos.Problem.Aggregated
{
    public interface IAggregatedProblemFuelTanksDiff : IAggregatedProblem
    {
    }
}
