/*
 * Exposes the pump id and the nozzle number of an aggregated counters-difference problem. Both are
 * read from the first entry of ParamsInfos, or from a fallback NozzleInfo built from
 * m_InvalidParams.
 */
namespace ObraLix.ViewModels.Pos.Problem.Aggregated {
    using System.Linq;

    using CoreCs.BaseTypes;
    using CoreCs.Values.common.Value;

    using ObraLix.Models.Pos.Problem;
    using ObraLix.Models.Pos.Problem.Params.Aggregated;

    public class AggregatedCountersDiffProblemParams : AggregatedParamsBase, IAggregatedCountersDiffProblemParams {
        private readonly NozzleInfo m_InvalidNozzleInfo;

        public AggregatedCountersDiffProblemParams(IProblem Left, IProblem Right) : base(Left, Right) {
            // The fallback is built through the override below, so it is always a NozzleInfo.
            m_InvalidNozzleInfo = GetDocumetnInfoForParams(m_InvalidParams) as NozzleInfo;
        }

        protected NozzleInfo FirstNozzleInfo {
            get {
                // First() throws if ParamsInfos is empty. The fallback covers only a first entry
                // that is null or of another type.
                return ParamsInfos.First() as NozzleInfo ?? m_InvalidNozzleInfo;
            }
        }


        public IValue<Id<CPump>> FuelPumpId {
            get {
                return FirstNozzleInfo.FuelPumpId;
            }
        }

        public IValue<Num<CNozzle>> NozzleNum {
            get {
                return FirstNozzleInfo.NozzleNum;
            }
        }


        /// <summary>
        /// Wraps every params value in a NozzleInfo.
        /// </summary>
        protected override ParamsInfo GetDocumetnInfoForParams(IValue<IParams> ParamsValue) {
            return new NozzleInfo(ParamsValue);
        }


    }
}
