/*
 * Builds the view model for fiscal registrar error params. The registrar manager goes to the base
 * constructor as an extra argument, and each params info becomes a FiscalRegData paired with that
 * manager.
 */
namespace ObraLix.ViewModels.Pos.Problem.Aggregated {
    using CoreCs.BaseTypes;
    using CoreCs.Values.common.Value;

    using VelveTo.SalesManager;

    using ObraLix.Models.Pos.FiscalReg;
    using ObraLix.Models.Pos.Problem.Params.Aggregated;

    public class AggregatedProblemFiscalRegErrorParamsViewModel : AggregatedParamsViewModelBase {
        
        public AggregatedProblemFiscalRegErrorParamsViewModel(IAggregatedProblemFiscalRegErrorParams Params, IFiscalRegManager Manager) : base(Params, Manager) { }


        protected override ParamData GetInfoForParams(ParamsInfo ParamsInfo, params object[] AdditionalParamsForData) {
            var firstFiscalRegInfo = ParamsInfo as FiscalRegInfo;
            // Index 0 must hold an IFiscalRegManager. Any other value gives null.
            var fiscalRegManager = AdditionalParamsForData[0] as IFiscalRegManager;

            return new FiscalRegData(firstFiscalRegInfo, fiscalRegManager);
        }

      
    }
}
