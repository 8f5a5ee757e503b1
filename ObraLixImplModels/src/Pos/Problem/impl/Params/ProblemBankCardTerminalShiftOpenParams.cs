/*
 * Keeps the bank card terminal id of a terminal-shift-open problem as an observable value,
 * refreshed from the sales problem manager by looking up the problem by Id.
 */
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager.ProblemStatusManager;
using ObraLix.Models.Pos.Problem.Params;

namespace ObraLixImpl.Models.Pos.Problem.impl.Params {
    public class ProblemBankCardTerminalShiftOpenParams : ParamsBase,
            IProblemBankCardTerminalShiftOpenParams {
        private readonly ValidatableValue<Id<CBankCardTerminal>> m_BankCardTerminalId
                = new ValidatableValue<Id<CBankCardTerminal>>();

        public ProblemBankCardTerminalShiftOpenParams(Id<CMisc> Id,
                IGkSalesProblemManager ItemSource) : base(Id, ItemSource) {}

        public IValue<Id<CBankCardTerminal>> BankCardTerminalId {
            get { return m_BankCardTerminalId; }
        }

        /// <summary>
        /// If the problem is gone or carries no shift-open params, the method returns without
        /// touching m_BankCardTerminalId, so it keeps whatever the last successful refresh left.
        /// </summary>
        protected override void UpdateImpl(IGkSalesProblemManager ItemSource) {
            IGkProblem problem = ItemSource.GetProblem(Id);
            if (problem == null)
                return;
            IGkProblemBankCardTerminalShiftOpenParams shiftOpenParams =
                    problem.GetProblemBankCardTerminalShiftOpenParams();
            if (shiftOpenParams == null)
                return;
            shiftOpenParams.GetBankCardTerminalId(m_BankCardTerminalId);
        }
    }
}
