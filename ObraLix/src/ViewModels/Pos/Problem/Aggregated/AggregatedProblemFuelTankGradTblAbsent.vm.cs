/*
 * Aggregates two problems of kind PKFuelTankGradTblAbsent into one and exposes the fuel tank id of
 * the first parameter entry. Each params entry is wrapped as ProblemFuelTankGradTblAbsentParams.
 * The view model turns an entry into a FuelTankDiffData that uses the IFuelTanksManager it was
 * given.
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
	public class AggregatedProblemFuelTankGradTblAbsent : AggregatedProblemBase, IAggregatedProblemFuelTankGradTblAbsent
	{
		public AggregatedProblemFuelTankGradTblAbsent(
			IProblem Left,
			IProblem Right
			)
			: base(
			Kinds.PKFuelTankGradTblAbsent,
			new AggregatedProblemFuelTankGradTblAbsentParams(Left, Right),
			new[] { Left, Right }
			)
		{
		}
	}

	public class AggregatedProblemFuelTankGradTblAbsentParams : AggregatedParamsBase, IAggregatedProblemFuelTankGradTblAbsentParams
	{
		/// <summary>
		/// Built once from m_InvalidParams and used when the first entry is not a FuelTankDiffInfo.
		/// </summary>
		private readonly FuelTankDiffInfo m_InvalidFuelTankDiffInfo;


		public AggregatedProblemFuelTankGradTblAbsentParams(
			IProblem Left,
			IProblem Right
			)
			: base(new[] { Left, Right })
		{
			m_InvalidFuelTankDiffInfo = GetDocumetnInfoForParams(m_InvalidParams) as FuelTankDiffInfo;
		}


		protected FuelTankDiffInfo FirstFuelTankDiffInfo
		{
			get
			{
				// ParamsInfos must hold at least one entry, since First throws on an empty
				// sequence. A first entry of another type gives the fallback instead.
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
			return new ProblemFuelTankGradTblAbsentParams(ParamsValue);
		}
	}

	public class AggregatedProblemFuelTankGradTblAbsentParamsViewModel : AggregatedParamsViewModelBase
	{
		public AggregatedProblemFuelTankGradTblAbsentParamsViewModel(
			IAggregatedProblemFuelTankGradTblAbsentParams Params, 
			IFuelTanksManager FuelTanksManager
			)
			: base(Params, FuelTanksManager)
		{
		}

		protected override ParamData GetInfoForParams(ParamsInfo ParamsInfo, params object[] AdditionalParamsForData)
		{
			FuelTankDiffInfo FuelTankDiffInfo = ParamsInfo as FuelTankDiffInfo;
			// Expects the manager at index 0; an object of another type there becomes null.
			IFuelTanksManager FuelTanksManager = AdditionalParamsForData[0] as IFuelTanksManager;

			return new FuelTankDiffData(FuelTankDiffInfo, FuelTanksManager);
		}
	}
}
