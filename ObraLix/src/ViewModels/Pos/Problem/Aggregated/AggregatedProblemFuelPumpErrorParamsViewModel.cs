/*
 * Turns each parameter info of an aggregated fuel-pump error problem into FuelPumpInfoData, using
 * the fuel pumps manager handed to the base class.
 */
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.Problem.Params.Aggregated;

namespace ObraLix.ViewModels.Pos.Problem.Aggregated
{
	public class AggregatedProblemFuelPumpErrorParamsViewModel : AggregatedParamsViewModelBase
	{
		public AggregatedProblemFuelPumpErrorParamsViewModel(IAggregatedProblemFuelPumpErrorParams Params, IFuelPumpsManager FuelPumpsManager) : base(Params, FuelPumpsManager)
		{
		}

		protected override ParamData GetInfoForParams(ParamsInfo ParamsInfo, params object[] AdditionalParamsForData)
		{
			var paramsInfo = ParamsInfo as FuelPumpInfo;
			// Index 0 is the only manager the constructor passes to the base.
			var fuelPumpsManager = AdditionalParamsForData[0] as IFuelPumpsManager;
			return new FuelPumpInfoData(paramsInfo, fuelPumpsManager);
		}
	}
}
