/*
 * Turns one fuel-pump parameter entry of an aggregated filling problem into display data whose
 * FuelPump property follows the pump with that entry's id. The view model's GetInfoForParams takes
 * a ParamsInfo and the IFuelPumpsManager from its additional arguments and returns a new
 * FuelPumpInfoData. That class passes the manager on to ParamData and expects it back at index 0
 * in InitData, where it builds its mapper.
 */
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
	public class FuelPumpInfoData: ParamData
	{
		/// <summary>
		/// Replaced on each InitData call and null until the first one.
		/// </summary>
		private ManagerBasedItemMapper<IFuelPump, CPump> m_FuelPumpMapper = null;

		public FuelPumpInfoData(FuelPumpInfo Info, IFuelPumpsManager FuelPumpsManager)
			: base(Info, FuelPumpsManager)
		{
			Catel.Argument.IsNotNull("FuelPumpsManager", FuelPumpsManager);
		}

		private FuelPumpInfo FuelPumpInfo
		{
			get
			{
				return ParamsInfo as FuelPumpInfo;
			}
		}

		public IFuelPump FuelPump
		{
			get;
			private set;
		}

		protected override void InitData(params object[] AdditionalParamsForInit)
		{
			var FuelPumpsManager = AdditionalParamsForInit[0] as IFuelPumpsManager;
			CreateFuelTankMapper(FuelPumpsManager);
		}

		private void CreateFuelTankMapper(IFuelPumpsManager FuelPumpsManager)
		{
			DestroyDisposable(m_FuelPumpMapper);
			// The mapper gets the pump id, NullFuelPump.Instance as its default and SetFuelPump as
			// its callback, so FuelPump is filled through SetFuelPump and not assigned here.
			m_FuelPumpMapper = new ManagerBasedItemMapper<IFuelPump, CPump>(

				FuelPumpInfo.FuelPumpId,
				NullFuelPump.Instance,
				SetFuelPump,
				FuelPumpsManager);

			RegisterDisposable(m_FuelPumpMapper);
		}

		private void SetFuelPump(IFuelPump FuelPump)
		{
			this.FuelPump = FuelPump;
			RaisePropertyChanged("FuelPump");
		}

	}

	public class AggregatedProblemFuelPumpFillingParamsViewModel : AggregatedParamsViewModelBase
	{
		public AggregatedProblemFuelPumpFillingParamsViewModel(
			IAggregatedProblemFuelPumpFillingParams Params, 
			IFuelPumpsManager FuelPumpsManager
			)
			: base(Params, FuelPumpsManager)
		{
		}

		protected override ParamData GetInfoForParams(ParamsInfo ParamsInfo, params object[] AdditionalParamsForData)
		{
			FuelPumpInfo FuelPumpInfo = ParamsInfo as FuelPumpInfo;
			IFuelPumpsManager FuelPumpsManager = AdditionalParamsForData[0] as IFuelPumpsManager;

			return new FuelPumpInfoData(FuelPumpInfo, FuelPumpsManager);
		}
	}
}
