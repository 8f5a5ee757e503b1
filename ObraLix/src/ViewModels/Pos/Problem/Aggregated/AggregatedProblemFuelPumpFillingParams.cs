/*
 * Holds the merged parameters of two fuel-pump filling problems and exposes the pump id of the
 * first parameter info. If that entry is not a FuelPumpInfo, a fallback built from the base
 * class's invalid params is read instead.
 */
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.Problem;
using ObraLix.Models.Pos.Problem.Params.Aggregated;
using System.Linq;

namespace ObraLix.ViewModels.Pos.Problem.Aggregated
{
	public class AggregatedProblemFuelPumpFillingParams : AggregatedParamsBase, IAggregatedProblemFuelPumpFillingParams
	{
		private readonly FuelPumpInfo m_InvalidFuelPumpInfo;

		public AggregatedProblemFuelPumpFillingParams(IProblem Left, IProblem Right) : base(new[] { Left, Right })
		{
			// Made through the override below, so its type matches the real entries.
			m_InvalidFuelPumpInfo = GetDocumetnInfoForParams(m_InvalidParams) as FuelPumpInfo;
		}

		protected FuelPumpInfo FirstFuelTankDiffInfo
		{
			get
			{
				// Any other info type casts to null, and the fallback is used.
				return ParamsInfos.First() as FuelPumpInfo ?? m_InvalidFuelPumpInfo;
			}
		}

		public IValue<Id<CPump>> FuelPumpId
		{
			get
			{
				return FirstFuelTankDiffInfo.FuelPumpId;
			}
		}

		protected override ParamsInfo GetDocumetnInfoForParams(IValue<IParams> ParamsValue)
		{
			return new ProblemFuelPumpFillingParamsInfo(ParamsValue);
		}
	}
}
