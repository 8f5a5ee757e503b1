/*
 * Gives the base basket-params class a problem's active baskets, grouped as lists of basket ids
 * per workplace id.
 */
using VelveTo.SalesManager.ProblemStatusManager;
using CoreCs.BaseTypes;
using ObraLix.Models.Pos.Problem.Params;
using Catel.Collections;
using CoreCs.Values.common.Value;
using LibCoreCli;
using System.Collections.Generic;
using ObraLix.Models.Pos.Problem;

namespace ObraLixImpl.Models.Pos.Problem.impl.Params {
    public class ProblemActiveBasketParams : ProblemBasketParamsBase {
        public ProblemActiveBasketParams(Id<CMisc> Id, IGkSalesProblemManager ItemSource)
            : base(Id, ItemSource) { }

        protected override Dictionary<Id<CWorkPlace>, List<Id<CBasket>>> GetProblemBaskets(IGkProblem GkProblem) {
            // Null from either the problem or its active-basket params yields null rather than an
            // empty dictionary, so the base gets no baskets map at all.
            if (GkProblem == null) return null;
            var activeBaskets = GkProblem.GetProblemActiveBasketParams();
            if (activeBaskets == null) return null;

            return activeBaskets.GetActiveBaskets();
        }
    }
}
