/*
 * Builds the view model for counters-difference params. The fuel pumps manager goes to the base
 * constructor as an extra argument, and GetInfoForParams turns each params info into a
 * NozzleInfoData.
 */
namespace ObraLix.ViewModels.Pos.Problem.Aggregated {
    using VelveTo.SalesManager;

    using ObraLix.Models.Pos.Problem.Params.Aggregated;

    public class AggregatedCountersDiffProblemParamsViewModel : AggregatedParamsViewModelBase {
        public AggregatedCountersDiffProblemParamsViewModel(IAggregatedCountersDiffProblemParams AggregatedCountersDiffProblemParams, ObraLix.Models.Pos.Fuel.IFuelPumpsManager FuelPumpsManager) : base(AggregatedCountersDiffProblemParams, FuelPumpsManager) {
            // Catel throws ArgumentNullException here when the manager is null.
            Catel.Argument.IsNotNull("FuelPumpsManager", FuelPumpsManager);
        }


        protected override ParamData GetInfoForParams(ParamsInfo ParamsInfo, params object[] AdditionalParamsForData) {
            var nozzleInfo = ParamsInfo as NozzleInfo;
            // Index 0 must hold an IFuelPumpsManager. Any other value gives null, which the
            // NozzleInfoData constructor rejects.
            var fuelPumpsManager = AdditionalParamsForData[0] as ObraLix.Models.Pos.Fuel.IFuelPumpsManager;

            return new NozzleInfoData(nozzleInfo, fuelPumpsManager);
        }
    }
}
