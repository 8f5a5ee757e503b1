/*
 * Holds the merged parameters of two fuel-price-absent problems and exposes the fuel kind id and
 * pay mode id of the first parameter info. Both ids come from the same info object. If that entry
 * is not a FuelPriceAbscentInfo, a fallback built from the base class's invalid params is read.
 */
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.Problem;
using ObraLix.Models.Pos.Problem.Params.Aggregated;
using System.Linq;

namespace ObraLix.ViewModels.Pos.Problem.Aggregated
{
	public class AggregatedProblemFuelPriceAbsentParams : AggregatedParamsBase, IAggregatedProblemFuelPriceAbsentParams
	{
		private readonly FuelPriceAbscentInfo m_InvalidFuelPriceAbscentInfo;

		public AggregatedProblemFuelPriceAbsentParams(IProblem Left, IProblem Right) : base(new[] { Left, Right })
		{
			// Made through the same override, so the fallback is also a FuelPriceAbscentInfo.
			m_InvalidFuelPriceAbscentInfo = GetDocumetnInfoForParams(m_InvalidParams) as FuelPriceAbscentInfo;
		}

		protected FuelPriceAbscentInfo FirstFuelPriceAbscentInfo
		{
			get
			{
				// Both id properties go through here, so they always come from the same info
				// object.
				return ParamsInfos.First() as FuelPriceAbscentInfo ?? m_InvalidFuelPriceAbscentInfo;
			}
		}

		public IValue<Id<CFuelKind>> FuelKindId
		{
			get
			{
				return FirstFuelPriceAbscentInfo.FuelKindId;
			}
		}

		public IValue<Id<CPayMode>> PayModeId
		{
			get
			{
				return FirstFuelPriceAbscentInfo.PayModeId;
			}
		}

		protected override ParamsInfo GetDocumetnInfoForParams(IValue<IParams> ParamsValue)
		{
			return new FuelPriceAbscentInfo(ParamsValue);
		}
	}
}
