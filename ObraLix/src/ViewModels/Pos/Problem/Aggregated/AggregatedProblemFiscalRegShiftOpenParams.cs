/*
 * Holds the merged parameters of two fiscal-register shift-open problems and exposes the fiscal
 * register id read from the first parameter info. When that first entry is not a FiscalRegInfo, a
 * fallback built from the base class's invalid params is used instead.
 */
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.FiscalReg;
using ObraLix.Models.Pos.Problem;
using ObraLix.Models.Pos.Problem.Params.Aggregated;
using System.Linq;

namespace ObraLix.ViewModels.Pos.Problem.Aggregated
{
	public class AggregatedProblemFiscalRegShiftOpenParams : AggregatedParamsBase, IAggregatedProblemFiscalRegShiftOpenParams
	{
		private readonly FiscalRegInfo m_InvalidFirstFiscalRegInfo;

		public AggregatedProblemFiscalRegShiftOpenParams(IProblem Left, IProblem Right) : base(new[] { Left, Right })
		{
			// Built once through the same factory override, so the fallback has the same info type
			// as the real entries.
			m_InvalidFirstFiscalRegInfo = GetDocumetnInfoForParams(m_InvalidParams) as FiscalRegInfo;
		}

		protected FiscalRegInfo FirstFiscalRegInfo
		{
			get
			{
				// The as-cast gives null for any other info type, and ?? then picks the fallback.
				return ParamsInfos.First() as FiscalRegInfo ?? m_InvalidFirstFiscalRegInfo;
			}
		}

		public IValue<Id<CFiscalReg>> FiscalRegId
		{
			get
			{
				return FirstFiscalRegInfo.FiscalRegId;
			}
		}

		protected override ParamsInfo GetDocumetnInfoForParams(IValue<IParams> ParamsValue)
		{
			return new ProblemFiscalRegShiftOpenParamsInfo(ParamsValue);
		}
	}
}
