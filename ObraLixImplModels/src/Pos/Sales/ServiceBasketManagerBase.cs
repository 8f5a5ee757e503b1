/*
 * Keeps a collection of the baskets that pass the subclass's BasketPredicate, and follows at most
 * one current basket. The base constructor subscribes to the sales basket manager's Added and
 * Deleted events. It then seeds state from the active baskets, calling BasketPredicate before any
 * derived constructor body has run. A basket in the Current hold state becomes current, and the
 * manager then watches its IsActive value. Any change of that value, or deletion of the basket,
 * clears the current basket. CreateBasket lets only one basket creation proceed until the current
 * basket is cleared or the creation fails. The m_CanCreateNewBasket flag is shared by all of these
 * paths and guarded by m_Lock.
 */
namespace ObraLixImpl.Models.Pos.Sales
{
    using System;
    using System.Collections.ObjectModel;
    using CoreCli.Log;
    using CoreCs.BaseTypes;
    using CoreCs.Diagnostics;
    using CoreCs.Values.common.Value;
    using VelveTo.SalesManager;
    using ObraLix.Models.Common;
    using ObraLix.Models.Pos.Sales;

    internal abstract class ServiceBasketManagerBase
    {
        protected readonly ISalesBasketManager m_SalesBasketManager;
        private readonly ILog m_Log;
        private readonly object m_Lock = new object();
        private readonly DispatcherEditableValue<IBasket> m_CurrentBasket = new DispatcherEditableValue<IBasket>();
        /// <summary>
        /// Gate for CreateBasket. It is cleared when a creation starts or a current basket is found
        /// during Init. It is set again on a failed creation or on ResetCurrentBasket.
        /// </summary>
        private bool m_CanCreateNewBasket = true;

        protected ServiceBasketManagerBase(ISalesBasketManager SalesBasketManager, ILog Log)
        {
            Baskets = new ObservableCollection<IBasket>();

            SalesBasketManager.Added += SalesBasketManagerOnAdded;
            SalesBasketManager.Deleted += SalesBasketManagerOnDeleted;

            m_SalesBasketManager = SalesBasketManager;
            m_Log = Log;

            Init();
        }

        public IValue<IBasket> CurrentBasket
        {
            get { return m_CurrentBasket; }
        }

        public ObservableCollection<IBasket> Baskets { get; private set; }

        protected abstract CoreCli.Result CanNotCreateNewBasketResult();

        /// <summary>
        /// The chained this() call initialises the struct, so the auto-properties can be assigned
        /// in the constructor body.
        /// </summary>
        protected struct CreateBasketResult
        {
            public CreateBasketResult(CoreCli.Result Res, Id<CBasket> BasketId)
                : this()
            {
                this.Res = Res;
                this.BasketId = BasketId;
            }

            public CoreCli.Result Res { get; private set; }
            public Id<CBasket> BasketId { get; private set; }
        }

        protected abstract bool BasketPredicate(IBasket Basket);

        /// <summary>
        /// The gate is closed under the lock before the factory runs outside it, so a concurrent
        /// caller gets CanNotCreateNewBasketResult instead of a second basket. BasketId stays
        /// Invalid when creation is refused. On success the gate stays closed until the current
        /// basket is reset.
        /// </summary>
        protected CoreCli.Result CreateBasket(
            out Id<CBasket> BasketId, Func<CreateBasketResult> BasketFactory)
        {
            BasketId = Id<CBasket>.Invalid;

            lock (m_Lock)
            {
                if (!m_CanCreateNewBasket)
                {
                    return CanNotCreateNewBasketResult();
                }

                m_CanCreateNewBasket = false;
            }

            CreateBasketResult result = BasketFactory.Invoke();
            BasketId = result.BasketId;

            lock (m_Lock)
            {
                // If failed to create the basket set flag to true
                // New basket by newly allocated dispenser can be created.
                if (!result.Res)
                {
                    m_CanCreateNewBasket = true;
                }
            }

            return result.Res;
        }

        public IBasket FindItem(Id<CBasket> Id)
        {
            return m_SalesBasketManager.FindItem(Id);
        }

        /// <summary>
        /// Removes the event handlers attached by this class. The Baskets collection is left
        /// unchanged.
        /// </summary>
        public void Dispose()
        {
            m_SalesBasketManager.Added -= SalesBasketManagerOnAdded;
            m_SalesBasketManager.Deleted -= SalesBasketManagerOnDeleted;

            lock (m_Lock)
            {
                if (m_CurrentBasket.Value != null)
                {
                    m_CurrentBasket.Value.IsActive.ValueChanged -= IsActiveOnValueChanged;
                }
            }
        }

        /// <summary>
        /// Creation is blocked only if one of the active baskets is both accepted by the predicate
        /// and in the Current hold state.
        /// </summary>
        private void Init()
        {
            lock (m_Lock)
            {
                foreach (var basket in m_SalesBasketManager.ActiveBaskets)
                {
                    if (TrySetCurrentBasket(basket))
                    {
                        m_CanCreateNewBasket = false;
                    }
                }
            }

            if (Logs.IsTrace(m_Log))
            {
                Logs.Trace(m_Log, "Initialized");
            }
        }

        /// <summary>
        /// The deleted basket is removed from Baskets even if it is not current. Only a deletion of
        /// the current basket, compared by reference, reopens creation.
        /// </summary>
        private void SalesBasketManagerOnDeleted(object Sender, ManagerItemChangeEventArg<IBasket> Arg)
        {
            Baskets.Remove(Arg.Item);

            lock (m_Lock)
            {
                if (m_CurrentBasket.Value != null && ReferenceEquals(m_CurrentBasket.Value, Arg.Item))
                {
                    ResetCurrentBasket();
                }
            }
        }

        private void SalesBasketManagerOnAdded(object Sender, ManagerItemChangeEventArg<IBasket> Arg)
        {
            IBasket basket = Arg.Item;

            TrySetCurrentBasket(basket);
        }

        /// <summary>
        /// Any basket passing the predicate is added to Baskets. It becomes current only when its
        /// hold state is Current, and the assertion expects no other current basket at that moment.
        /// </summary>
        private bool TrySetCurrentBasket(IBasket Basket)
        {
            if (BasketPredicate(Basket))
            {
                Baskets.Add(Basket);

                if (Basket.HoldState.Value == DisplayHoldState.Current)
                {
                    TraceEx.Assert(CurrentBasket.Value == null,
                                   "Only one service basket per user.");

                    SetNewCurrentBasket(Basket);

                    return true;
                }
            }

            return false;
        }

        private void SetNewCurrentBasket(IBasket Basket)
        {
            if (Logs.IsTrace(m_Log))
            {
                PrefixExt.Trace(m_Log, LogId.MakePrefix(Basket.Id), "set current service basket");
            }

            // The handler is attached before the value is published, so a change of IsActive after
            // that point resets this basket.
            Basket.IsActive.ValueChanged += IsActiveOnValueChanged;
            m_CurrentBasket.Value = Basket;
        }

        /// <summary>
        /// Reacts to any change of IsActive, in either direction. The event is acted on only when
        /// the sender is the current basket's own IsActive value.
        /// </summary>
        private void IsActiveOnValueChanged(object Sender, EventArgs Args)
        {
            lock (m_Lock)
            {
                if (m_CurrentBasket.Value == null)
                {
                    TraceEx.Fail("Event from unknown basket.");

                    return;
                }

                if (!ReferenceEquals(m_CurrentBasket.Value.IsActive, Sender))
                {
                    TraceEx.Fail("Event from unknown IValue");

                    return;
                }

                ResetCurrentBasket();
            }
        }

        /// <summary>
        /// Callers hold m_Lock and have checked that a current basket is set, because its Id and
        /// IsActive are read here.
        /// </summary>
        private void ResetCurrentBasket()
        {
            if (Logs.IsTrace(m_Log))
            {
                PrefixExt.Trace(m_Log, LogId.MakePrefix(m_CurrentBasket.Value.Id),
                                       "reset current basket");
            }

            m_CurrentBasket.Value.IsActive.ValueChanged -= IsActiveOnValueChanged;
            m_CurrentBasket.Value = null;
            m_CanCreateNewBasket = true;
        }
    }
}
