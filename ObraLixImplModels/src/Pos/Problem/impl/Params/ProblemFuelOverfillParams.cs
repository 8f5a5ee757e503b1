/*
 * Gives the base basket-params class the baskets affected by a fuel overfill problem, as lists of
 * basket ids keyed by workplace id.
 */
using System.Collections.Generic;
using CoreCs.BaseTypes;
using VelveTo.SalesManager.ProblemStatusManager;
using ObraLix.Models.Pos.Problem.Params;

namespace ObraLixImpl.Models.Pos.Problem.impl.Params {
    public class ProblemFuelOverfillParams : ProblemBasketParamsBase {
        public ProblemFuelOverfillParams(
                Id<CMisc> Id,
                IGkSalesProblemManager ItemSource) : base(Id, ItemSource) { }

        protected override Dictionary<Id<CWorkPlace>, List<Id<CBasket>>> GetProblemBaskets(IGkProblem GkProblem) {
            // A null problem or null overfill params gives null, not an empty map.
            if (GkProblem == null) return null;
            var fuelOverfillParams = GkProblem.GetProblemFuelOverfillParams();
            if (fuelOverfillParams == null) return null;

            return fuelOverfillParams.GetBasketsWithOverfill();
        }
    }
}
