/*
 * Turns each parameter info of an aggregated fuel-price-absent problem into FuelPriceAbscentData.
 * Two managers are needed: the fuel kinds manager, then the pay mode manager.
 */
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.PayMode;
using ObraLix.Models.Pos.Problem.Params.Aggregated;

namespace ObraLix.ViewModels.Pos.Problem.Aggregated
{
	public class AggregatedProblemFuelPriceAbsentParamsViewModel : AggregatedParamsViewModelBase
	{
		public AggregatedProblemFuelPriceAbsentParamsViewModel(IAggregatedProblemFuelPriceAbsentParams Params, IFuelKindsManager FuelKindsManager, IPayModeManager PayModeManager) : base(Params, FuelKindsManager, PayModeManager)
		{
		}

		protected override ParamData GetInfoForParams(ParamsInfo ParamsInfo, params object[] AdditionalParamsForData)
		{
			var paramsInfo = ParamsInfo as FuelPriceAbscentInfo;
			// The order here, fuel kinds at 0 and pay modes at 1, must match the order of the
			// managers in the constructor's base call.
			var fuelKindsManager = AdditionalParamsForData[0] as IFuelKindsManager;
			var payModeManager = AdditionalParamsForData[1] as IPayModeManager;
			return new FuelPriceAbscentData(paramsInfo, fuelKindsManager, payModeManager);
		}
	}
}
