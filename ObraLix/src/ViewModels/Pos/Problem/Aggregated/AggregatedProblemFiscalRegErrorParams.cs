/*
 * Exposes the fiscal registrar id of an aggregated fiscal registrar error problem. The id is read
 * from the first entry of ParamsInfos, or from a fallback built from m_InvalidParams.
 */
namespace ObraLix.ViewModels.Pos.Problem.Aggregated {
    using System.Linq;

    using CoreCs.BaseTypes;
    using CoreCs.Values.common.Value;

    using ObraLix.Models.Pos.Problem.Params.Aggregated;
    using ObraLix.Models.Pos.Problem;

    public class AggregatedProblemFiscalRegErrorParams : AggregatedParamsBase, IAggregatedProblemFiscalRegErrorParams {
        private readonly FiscalRegInfo m_InvalidFirstFiscalRegInfo;

        public AggregatedProblemFiscalRegErrorParams(IProblem Left, IProblem Right) : base(Left, Right) {
            // Built through GetDocumetnInfoForParams and then cast to FiscalRegInfo.
            m_InvalidFirstFiscalRegInfo = GetDocumetnInfoForParams(m_InvalidParams) as FiscalRegInfo;
        }


        protected FiscalRegInfo FirstFiscalRegInfo {
            get {
                // First() throws when ParamsInfos is empty. Otherwise a null entry, or one that is
                // not a FiscalRegInfo, gives the fallback.
                return ParamsInfos.First() as FiscalRegInfo ?? m_InvalidFirstFiscalRegInfo;
            }
        }


        public IValue<Id<CFiscalReg>> FiscalRegId {
            get {
                return FirstFiscalRegInfo.FiscalRegId;
            }
        }

    
        protected override ParamsInfo GetDocumetnInfoForParams(IValue<IParams> ParamsValue) {
            // Produces a ProblemFiscalRegErrorParamsInfo. Both FirstFiscalRegInfo and the fallback
            // field cast this result to FiscalRegInfo.
            return new ProblemFiscalRegErrorParamsInfo(ParamsValue);
        }

    
        
    }
}
