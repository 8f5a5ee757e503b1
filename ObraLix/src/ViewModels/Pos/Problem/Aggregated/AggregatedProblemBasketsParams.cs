/*
 * Exposes the workplace baskets of an aggregated basket problem. They are read from the first
 * entry of ParamsInfos, with a fallback ProblemBasketsInfo built from m_InvalidParams.
 */
namespace ObraLix.ViewModels.Pos.Problem.Aggregated {
    using System.Linq;

    using CoreCs.Values.common.Value;

    using ObraLix.Models.Pos.Problem;
    using ObraLix.Models.Pos.Problem.Params.Aggregated;

    public class AggregatedProblemBasketsParams : AggregatedParamsBase, IAggregatedProblemBasketParams {
        private readonly ProblemBasketsInfo m_InvalidProblemBasketsInfo;

        public AggregatedProblemBasketsParams(IProblem Left, IProblem Right) : base(Left, Right) {
            // The fallback is created through the override below, so it is a ProblemBasketsInfo.
            m_InvalidProblemBasketsInfo = GetDocumetnInfoForParams(m_InvalidParams) as ProblemBasketsInfo;
        }


        protected ProblemBasketsInfo FirstProblemBasketsInfo {
            get {
                // First() throws when ParamsInfos is empty. A null entry, or one of another type,
                // gives the fallback.
                return ParamsInfos.First() as ProblemBasketsInfo ?? m_InvalidProblemBasketsInfo;
            }
        }

        /// <summary>
        /// Returns the collection of the first info only, not a merge across the combined problems.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<ObraLix.Models.Pos.Problem.Params.IWorkplaceBaskets> ProblemBaskets {
            get {
                return FirstProblemBasketsInfo.ProblemBaskets;
            }
        }

        /// <summary>
        /// Wraps every params value in a ProblemBasketsInfo.
        /// </summary>
        protected override ParamsInfo GetDocumetnInfoForParams(IValue<IParams> ParamsValue) {
            return new ProblemBasketsInfo(ParamsValue);
        }
    }
}
