/*
 * Aggregates two PKFuelTanksDiff problems and defines FuelTankDiffData, the tank-backed display
 * data that the other fuel tank view models in this namespace also build. The params wrap each
 * entry as ProblemFuelTanksDiffParamsInfo and report the first entry's FuelTankId. The view model
 * pairs an entry with the IFuelTanksManager. FuelTankDiffData then builds a mapper from the
 * entry's tank id, and the mapper reports the current tank through SetFuelTank.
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
	public class AggregatedProblemFuelTanksDiff : AggregatedProblemBase, IAggregatedProblemFuelTanksDiff
	{
		public AggregatedProblemFuelTanksDiff(
			IProblem Left,
			IProblem Right
			)
			: base(
			Kinds.PKFuelTanksDiff,
			new AggregatedProblemFuelTanksDiffParams(Left, Right),
			new[] { Left, Right }
			)
		{ 
		}
	}

	public class AggregatedProblemFuelTanksDiffParams : AggregatedParamsBase, IAggregatedProblemFuelTanksDiffParams
	{
		private readonly FuelTankDiffInfo m_InvalidFuelTankDiffInfo;

		public AggregatedProblemFuelTanksDiffParams(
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
			return new ProblemFuelTanksDiffParamsInfo(ParamsValue);
		}
	}

	public class FuelTankDiffData: ParamData
	{
		/// <summary>
		/// Only one mapper is kept at a time: CreateFuelTankMapper passes the old one to
		/// DestroyDisposable before it registers the new one.
		/// </summary>
		private ManagerBasedItemMapper<IFuelTank, CFuelTank> m_FuelTankMapper = null;

		public FuelTankDiffData(FuelTankDiffInfo Info ,IFuelTanksManager FuelTanksManager)
			: base(Info, FuelTanksManager)
		{
			// This check runs after the base constructor has already received the manager as its
			// additional argument.
			Catel.Argument.IsNotNull("FuelTanksManager", FuelTanksManager);
		}


		private FuelTankDiffInfo FuelTankDiffInfo
		{
			get
			{
				return ParamsInfo as FuelTankDiffInfo;
			}
		}

		public IFuelTank FuelTank
		{
			get;
			private set;
		}	


		/// <summary>
		/// Needs the tanks manager at index 0 of the arguments; an object of another type there
		/// reaches the mapper as null.
		/// </summary>
		protected override void InitData(params object[] AdditionalParamsForInit)
		{
			var FuelTanksManager = AdditionalParamsForInit[0] as IFuelTanksManager;
			CreateFuelTankMapper(FuelTanksManager);
		}

		private void CreateFuelTankMapper(IFuelTanksManager FuelTanksManager)
		{
			DestroyDisposable(m_FuelTankMapper);
			// The mapper starts from NullFuelTank.Instance as its default and is given SetFuelTank
			// to push tank values into FuelTank.
			m_FuelTankMapper = new ManagerBasedItemMapper<IFuelTank, CFuelTank>(

				FuelTankDiffInfo.FuelTankId,
				NullFuelTank.Instance,
				SetFuelTank,
				FuelTanksManager);

			RegisterDisposable(m_FuelTankMapper);
		}

		private void SetFuelTank(IFuelTank FuelTank)
		{
			this.FuelTank = FuelTank;
			// FuelTank has a plain private setter, so the change notification for bindings is
			// raised here.
			RaisePropertyChanged("FuelTank");
		}

	}

	public class AggregatedProblemFuelTanksDiffParamsViewModel: AggregatedParamsViewModelBase
	{
		public AggregatedProblemFuelTanksDiffParamsViewModel(
			IAggregatedProblemFuelTanksDiffParams Params, 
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
