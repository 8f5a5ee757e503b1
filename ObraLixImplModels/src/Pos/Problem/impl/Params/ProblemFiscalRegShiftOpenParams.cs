/*
 * Tracks the fiscal register id named by a fiscal-register-shift-open problem, reading it from the
 * problem's shift-open params through the sales problem manager.
 */
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager.ProblemStatusManager;
using ObraLix.Models.Pos.Problem.Params;

namespace ObraLixImpl.Models.Pos.Problem.impl.Params {
    public class ProblemFiscalRegShiftOpenParams : ParamsBase,
            IProblemFiscalRegShiftOpenParams {
        private readonly ValidatableValue<Id<CFiscalReg>> m_FiscalRegId
                = new ValidatableValue<Id<CFiscalReg>>();

        public ProblemFiscalRegShiftOpenParams(Id<CMisc> Id,
                IGkSalesProblemManager ItemSource) : base(Id, ItemSource) {}

        public IValue<Id<CFiscalReg>> FiscalRegId {
            get { return m_FiscalRegId; }
        }

        /// <summary>
        /// A missing problem or missing shift-open params stops the refresh silently, so
        /// m_FiscalRegId keeps its previous contents instead of being reset to an empty value.
        /// </summary>
        protected override void UpdateImpl(IGkSalesProblemManager ItemSource) {
            IGkProblem problem = ItemSource.GetProblem(Id);
            if (problem == null)
                return;
            IGkProblemFiscalRegShiftOpenParams shiftOpenParams =
                    problem.GetProblemFiscalRegShiftOpenParams();
            if (shiftOpenParams == null)
                return;
            shiftOpenParams.GetFiscalRegId(m_FiscalRegId);
        }
    }
}
