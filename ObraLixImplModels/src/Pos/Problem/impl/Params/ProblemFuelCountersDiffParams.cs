/*
 * Exposes the pump id and nozzle number of a fuel-counters-difference problem as two observable
 * values, both filled from the same params object during UpdateImpl.
 */
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager.ProblemStatusManager;
using ObraLix.Models.Pos.Problem.Params;

namespace ObraLixImpl.Models.Pos.Problem.impl.Params {
    public class ProblemFuelCountersDiffParams : ParamsBase,
            IProblemFuelCountersDiffParams {
        private readonly ValidatableValue<Id<CPump>> m_FuelPumpId
                = new ValidatableValue<Id<CPump>>();

        private readonly ValidatableValue<Num<CNozzle>> m_NozzleNum
                = new ValidatableValue<Num<CNozzle>>();

        public ProblemFuelCountersDiffParams(Id<CMisc> Id,
                IGkSalesProblemManager ItemSource) : base(Id, ItemSource) {}

        public IValue<Id<CPump>> FuelPumpId {
            get { return m_FuelPumpId; }
        }

        public IValue<Num<CNozzle>> NozzleNum {
            get { return m_NozzleNum; }
        }

        /// <summary>
        /// On a null problem or null counters params neither holder is touched, so both keep their
        /// earlier values together.
        /// </summary>
        protected override void UpdateImpl(IGkSalesProblemManager ItemSource) {
            IGkProblem problem = ItemSource.GetProblem(Id);
            if (problem == null)
                return;
            IGkProblemFuelCountersDiffParams countersDiffParams =
                    problem.GetProblemFuelCountersDiffParams();
            if (countersDiffParams == null)
                return;
            // Pump id and nozzle number are read from one params object in a single pass, so after
            // a successful refresh they belong to the same problem.
            countersDiffParams.GetFuelPumpId(m_FuelPumpId);
            countersDiffParams.GetNozzleNum(m_NozzleNum);
        }
    }
}
