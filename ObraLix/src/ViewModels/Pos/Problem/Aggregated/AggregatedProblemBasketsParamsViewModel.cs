/*
 * Provides the view model for basket params. Each params info becomes a ProblemBasketsData that
 * holds the info and adds no values of its own.
 */
namespace ObraLix.ViewModels.Pos.Problem.Aggregated {
    using ObraLix.Models.Pos.Problem.Params.Aggregated;

    public class ProblemBasketsData : ParamData {

        /// <summary>
        /// Passes no extra arguments to the base.
        /// </summary>
        public ProblemBasketsData(ProblemBasketsInfo Info) : base(Info) {  }
    }

    public class AggregatedProblemBasketsParamsViewModel : AggregatedParamsViewModelBase {
        public AggregatedProblemBasketsParamsViewModel(IAggregatedParams Params) : base(Params) {  }

        /// <summary>
        /// Any additional arguments are ignored, and an info that is not a ProblemBasketsInfo is
        /// passed on as null.
        /// </summary>
        protected override ParamData GetInfoForParams(ParamsInfo ParamsInfo, params object[] AdditionalParamsForData) {
            var info = ParamsInfo as ProblemBasketsInfo;
            return new ProblemBasketsData(info);
        }
    }
}
