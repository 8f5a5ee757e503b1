/*
 * Holds the parameter models for a problem, each keyed by the problem id and fed from the sales
 * problem manager. ParamsBase stores the manager and passes the id and source on to
 * UpdatableModel. ProblemBasketParamsBase refreshes one observable collection of workplace baskets
 * from a dictionary that each subclass pulls out of its own problem-specific params. Its two
 * subclasses read that dictionary from the active fuel test filling or the active goods return
 * data. NullParams ignores updates.
 */
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager.ProblemStatusManager;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Problem;
using ObraLixImpl.Models.Common.impl;
using UpdatableModel = ObraLixImpl.Models.Common.impl.UpdatableModel<CoreCs.BaseTypes.CMisc, VelveTo.SalesManager.ProblemStatusManager.IGkSalesProblemManager>;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using Catel.Collections;
using Catel;
using Catel.Logging;
using ObraLix.Models.Pos.Problem.Params;
using LibCoreCli;

namespace ObraLixImpl.Models.Pos.Problem.impl.Params {
    public abstract class ParamsBase : UpdatableModel,
            IParams {
        /// <summary>
        /// This is the same object handed to the base constructor, kept here so subclasses can
        /// reach it directly.
        /// </summary>
        protected readonly IGkSalesProblemManager m_GkSalesProblemManager;

        public ParamsBase(Id<CMisc> Id,
                IGkSalesProblemManager ItemSource) : base(Id, ItemSource) {
            Argument.IsNotNull("ItemSource", ItemSource);
            m_GkSalesProblemManager = ItemSource;
        }
    }

    public abstract class ProblemBasketParamsBase : ParamsBase,
            IProblemBasketParamsBase {
        protected abstract Dictionary<Id<CWorkPlace>, List<Id<CBasket>>> GetProblemBaskets(IGkProblem GkProblem);
        /// <summary>
        /// The collection is created once and never replaced. Anything bound to ProblemBaskets
        /// therefore keeps seeing updates, because only its contents change.
        /// </summary>
        private readonly FastObservableCollection<IWorkplaceBaskets> m_ProblemBaskets = 
            new FastObservableCollection<IWorkplaceBaskets>();

        protected ProblemBasketParamsBase(Id<CMisc> Id, IGkSalesProblemManager ItemSource)
            : base(Id, ItemSource) { }

        public ObservableCollection<IWorkplaceBaskets> ProblemBaskets {
            get { return m_ProblemBaskets; } 
        }

        /// <summary>
        /// If the problem is missing or has no basket data, the method returns early. The
        /// collection then keeps whatever it held before, rather than being cleared.
        /// </summary>
        protected override void UpdateImpl(IGkSalesProblemManager ItemSource) {
            IGkProblem gkProblem = ItemSource.GetProblem(Id);
            if (gkProblem == null)
                return;
            Dictionary<Id<CWorkPlace>, List<Id<CBasket>>> data = GetProblemBaskets(gkProblem);
            if (data == null)
                return;

            // The collection is changed in place from the workplace-to-baskets dictionary.
            WorkplaceBaskets.UpdateProblemBaskets(
                data, m_ProblemBaskets); 
        }
    }

    public class ProblemActiveFuelTestFillingParams : ProblemBasketParamsBase {
        public ProblemActiveFuelTestFillingParams(
                Id<CMisc> Id,
                IGkSalesProblemManager ItemSource) : base(Id, ItemSource) { }

        protected override Dictionary<Id<CWorkPlace>, List<Id<CBasket>>> GetProblemBaskets(IGkProblem GkProblem) {
            // Returning null here is what UpdateImpl treats as "nothing to update".
            if (GkProblem == null) return null;
            var activeFuelTestFilling = GkProblem.GetProblemActiveFuelTestFillingParams();
            if (activeFuelTestFilling == null) return null;

            return activeFuelTestFilling.GetActiveFuelTestFilling();
        }
    }

    public class ProblemActiveGoodsReturnParams : ProblemBasketParamsBase {
        public ProblemActiveGoodsReturnParams(
                Id<CMisc> Id,
                IGkSalesProblemManager ItemSource) : base(Id, ItemSource) { }

        protected override Dictionary<Id<CWorkPlace>, List<Id<CBasket>>> GetProblemBaskets(IGkProblem GkProblem) {
            if (GkProblem == null) return null;
            var activeGoodsReturns = GkProblem.GetProblemActiveGoodsReturnParams();
            if (activeGoodsReturns == null) return null;

            return activeGoodsReturns.GetActiveGoodsReturn();
        }
    }

    public class NullParams : ParamsBase {
        public NullParams(Id<CMisc> Id,
                IGkSalesProblemManager ItemSource) : base(Id, ItemSource) { }

        /// <summary>
        /// Left empty on purpose, since NullParams carries no data to refresh.
        /// </summary>
        protected override void UpdateImpl(IGkSalesProblemManager ItemSource) {}
    }
}
