/*
 * Turns each parameter info of an aggregated fiscal-register difference problem into
 * FiscalRegData, using the fiscal-register manager handed to the base class.
 */
using ObraLix.Models.Pos.FiscalReg;
using ObraLix.Models.Pos.Problem.Params.Aggregated;

namespace ObraLix.ViewModels.Pos.Problem.Aggregated
{
	public class AggregatedProblemFiscalRegsDiffParamsViewModel : AggregatedParamsViewModelBase
	{
		public AggregatedProblemFiscalRegsDiffParamsViewModel(IAggregatedProblemFiscalRegsDiffParams Params, IFiscalRegManager Manager) : base(Params, Manager)
		{
		}

		protected override ParamData GetInfoForParams(ParamsInfo ParamsInfo, params object[] AdditionalParamsForData)
		{
			var paramsInfo = ParamsInfo as FiscalRegInfo;
			// Index 0 matches the single manager the constructor passes to the base.
			var fiscalRegManager = AdditionalParamsForData[0] as IFiscalRegManager;
			return new FiscalRegData(paramsInfo, fiscalRegManager);
		}
	}
}
