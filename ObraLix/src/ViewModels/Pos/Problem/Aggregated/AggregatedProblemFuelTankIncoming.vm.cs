/*
 * Follows the same pattern for kind PKFuelTankIncoming: two problems merge into one aggregated
 * problem. Its params wrap each entry as ProblemFuelTankIncomingParamsInfo and expose the fuel
 * tank id of the first entry. The view model maps an entry to a FuelTankDiffData that finds its
 * tank through the supplied IFuelTanksManager.
 */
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
	public class AggregatedProblemFuelTankIncoming : AggregatedProblemBase, IAggregatedProblemFuelTankIncoming
	{
		/// <summary>
		/// Left and Right are passed both to the params object and as the aggregate's member list.
		/// </summary>
		public AggregatedProblemFuelTankIncoming(
			IProblem Left,
			IProblem Right
			)
			: base(
			Kinds.PKFuelTankIncoming,
			new AggregatedProblemFuelTankIncomingParams(Left, Right),
			new[] { Left, Right }
			)
		{
		}

	}

	public class AggregatedProblemFuelTankIncomingParams : AggregatedParamsBase, IAggregatedProblemFuelTankIncomingParams
	{
		private readonly FuelTankDiffInfo m_InvalidFuelTankDiffInfo;


		public AggregatedProblemFuelTankIncomingParams(
			IProblem Left,
			IProblem Right
			)
			: base(new[] { Left, Right })
		{
			// The fallback uses the same wrapping as real entries, applied to m_InvalidParams.
			// FuelTankId is read from it whenever the first entry cannot be cast.
			m_InvalidFuelTankDiffInfo = GetDocumetnInfoForParams(m_InvalidParams) as FuelTankDiffInfo;
		}


		protected FuelTankDiffInfo FirstFuelTankDiffInfo
		{
			get
			{
				return (ParamsInfos.First() as FuelTankDiffInfo) ?? m_InvalidFuelTankDiffInfo;
			}
		}

		public IValue<Id<CFuelTank>> FuelTankId
		{
			get
			{
				return FirstFuelTankDiffInfo.FuelTankId;
			}
		}

		protected override ParamsInfo GetDocumetnInfoForParams(IValue<IParams> ParamsValue)
		{
			return new ProblemFuelTankIncomingParamsInfo(ParamsValue);
		}
	}


	public class AggregatedProblemFuelTankIncomingParamsViewModel : AggregatedParamsViewModelBase
	{
		public AggregatedProblemFuelTankIncomingParamsViewModel(
			IAggregatedProblemFuelTankIncomingParams Params, 
			IFuelTanksManager FuelTanksManager
			)
			: base(Params, FuelTanksManager)
		{
		}

		protected override ParamData GetInfoForParams(ParamsInfo ParamsInfo, params object[] AdditionalParamsForData)
		{
			FuelTankDiffInfo FuelTankDiffInfo = ParamsInfo as FuelTankDiffInfo;
			IFuelTanksManager FuelTanksManager = AdditionalParamsForData[0] as IFuelTanksManager;

			return new FuelTankDiffData(FuelTankDiffInfo, FuelTanksManager);
		}
	}

}
