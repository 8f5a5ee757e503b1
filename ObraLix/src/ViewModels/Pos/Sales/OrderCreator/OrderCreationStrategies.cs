/*
 * Two strategies decide what creating an order at a pump should do: create a new order, show the
 * list of additional commands, or open one basket. Both raise UpdateRequired when their inputs
 * change and answer through OnCreateAction and BasketToOpen. The first recomputes its answer on
 * each call from the purchase count and raises the event on every collection change. The second
 * computes the answer in UpdateState and caches it with a basket id. It reruns on purchase list
 * changes, purchase transaction status changes and taken nozzle changes, but raises UpdateRequired
 * only when the cached decision changes.
 */
using System;
using System.Collections.Specialized;
using System.Linq;
using Catel;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Events.impl;
using VelveTo.SalesManager;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.Sales;

namespace ObraLix.ViewModels.Pos.Sales.OrderCreator
{
    internal class ShouldShowCommandsListIfOneOrMoreOrders : IOrderCreationStrategy
    {
        #region Constructors

        public ShouldShowCommandsListIfOneOrMoreOrders(IPumpOrders PumpOrders)
        {
            m_PumpOrders = PumpOrders;
            // Catel's weak subscription keeps the purchases collection from holding this strategy
            // alive. Dispose detaches it.
            m_PurchasesListChangedListener = Catel.WeakEventListener.SubscribeToWeakCollectionChangedEvent(
                this, m_PumpOrders.Purchases, OnOrdersCollectionChanged);
        }

        #endregion //Constructors

        #region Fields

        private readonly IPumpOrders m_PumpOrders;
        private readonly Catel.IWeakEventListener m_PurchasesListChangedListener;

        #endregion //Fields

        #region Event Handling

        private void OnOrdersCollectionChanged(object Sender, NotifyCollectionChangedEventArgs CollectionChangedEventArgs)
        {
            OnUpdateRequired();
        }

        public event EventHandler<EventArgs> UpdateRequired;

        protected virtual void OnUpdateRequired()
        {
            var handler = UpdateRequired;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        #endregion //Event Handling

        #region IOrderCreationStrategy Members

        /// <summary>
        /// Computed on each call: no purchases gives CreateOrder, and one or more gives
        /// OpenAdditionalCommands.
        /// </summary>
        public OnCreateOrderActions OnCreateAction()
        {
            if (m_PumpOrders.Purchases.Count == 0)
                return OnCreateOrderActions.CreateOrder;
            return OnCreateOrderActions.OpenAdditionalCommands;
        }

        /// <summary>
        /// This strategy never opens a basket directly, so the id is always Invalid.
        /// </summary>
        public Id<CBasket> BasketToOpen()
        {
            return Id<CBasket>.Invalid;
        }

        #endregion //IOrderCreationStrategy Members

        #region IDisposable Members

        public void Dispose()
        {
            m_PurchasesListChangedListener.DetachNullSafe();
        }

        #endregion //IDisposable Members
    }

    internal class ShowListWhenTwoOrMoreOrdersOrOneAtTheEndWithTakenNozzle : IOrderCreationStrategy
    {
        #region Constructors

        public ShowListWhenTwoOrMoreOrdersOrOneAtTheEndWithTakenNozzle(IPumpOrders PumpOrders, IFuelPump FuelPump, ILog Log)
        {
            m_PumpOrders = PumpOrders;
            m_FuelPump = FuelPump;
            m_Log = Log;
            // The listener is subscribed to the purchases collection and to each purchase's
            // FuelTransStatusVal. Any event it raises reruns UpdateState.
            m_PurchasesTransStateListener = new ValueEventsListener<IFuelPurchase>(m_Log.DuplicateAdd("PurchasesTransStateListener"));
            m_PurchasesTransStateListener.Subscribe(m_PumpOrders.Purchases);
            m_PurchasesTransStateListener.SubscribeToIValue(m_PumpOrders.Purchases, Purchase => Purchase.FuelTransStatusVal);
            m_PurchasesTransStateListener.EventRaised += (Sender, Args) => UpdateState();
            // A weak subscription to the pump's taken nozzles, so taking or returning a nozzle
            // also reruns UpdateState.
            m_TakenNozzleChangedListener = Catel.WeakEventListener.SubscribeToWeakCollectionChangedEvent(this, m_FuelPump.TakenNozzles, OnTakenNozzleChanged);
            // Sets the initial decision. No handler can be attached yet, so the UpdateRequired
            // raised here reaches nobody, and callers read OnCreateAction after construction.
            UpdateState();
        }

        #endregion //Constructors

        #region Fields

        #region Internal members

        private void OnTakenNozzleChanged(object Sender, NotifyCollectionChangedEventArgs CollectionChangedEventArgs)
        {
            UpdateState();
        }

        #endregion

        private readonly ValueEventsListener<IFuelPurchase> m_PurchasesTransStateListener;
        private readonly IPumpOrders m_PumpOrders;
        private readonly IFuelPump m_FuelPump;
        /// <summary>
        /// Together with m_CreateAction, this forms the cached decision returned by OnCreateAction
        /// and BasketToOpen. It stays Invalid unless the action is OpenBasket.
        /// </summary>
        private Id<CBasket> m_BasketToOpen;
        private OnCreateOrderActions m_CreateAction;
        private readonly ILog m_Log;
        private readonly Catel.IWeakEventListener m_TakenNozzleChangedListener;

        #endregion //Fields

        #region Events Handling

        public event EventHandler<EventArgs> UpdateRequired;

        protected virtual void OnUpdateRequired()
        {
            var handler = UpdateRequired;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        #endregion //Events Handling

        #region IOrderCreationStrategy Members

        public OnCreateOrderActions OnCreateAction()
        {
            return m_CreateAction;
        }

        public Id<CBasket> BasketToOpen()
        {
            return m_BasketToOpen;
        }

        #endregion //IOrderCreationStrategy Members

        #region Methods

        #region Private Methods

        /// <summary>
        /// Cases are checked in order. More than one purchase shows the commands, and none creates
        /// an order. A single purchase shows the commands if its status counts as finished and a
        /// nozzle is taken; otherwise that purchase's basket is opened. Each case returns early
        /// when the cached decision already matches, so repeated events raise nothing.
        /// </summary>
        private void UpdateState()
        {
            if (m_PumpOrders.Purchases.Count > 1)
            {
                if (m_CreateAction == OnCreateOrderActions.OpenAdditionalCommands) return;
                if(Logs.IsTrace(m_Log))
                    Logs.Trace(m_Log, "UpdateState() - Action: OpenAdditionalCommands. Purchases count: {0}", m_PumpOrders.Purchases.Count);
                ShowAdditionalCommands();
                return;
            }

            if (m_PumpOrders.Purchases.Count == 0)
            { //purchases count is 0, create new order
                if (m_CreateAction == OnCreateOrderActions.CreateOrder) return;
                if(Logs.IsTrace(m_Log))
                    Logs.Trace(m_Log, "UpdateState() - Action: CreateOrder. Purchases count: 0");
                CreateNewOrder();
                return;
            }

            //Check whether the only purchase was finished and nozzle is taken
            var purchase = m_PumpOrders.Purchases.First();
            // For example, a single purchase in TS_TERMINAL_OPERATE with one taken nozzle shows
            // the commands. Once the nozzle list empties, the nozzle listener reruns this method,
            // which then falls through to OpenBasket for that purchase's basket.
            if (IsOrderFinished(purchase.FuelTransStatusVal.Value) && m_FuelPump.TakenNozzles.Count > 0)
            {
                if (m_CreateAction == OnCreateOrderActions.OpenAdditionalCommands) return;
                if(Logs.IsTrace(m_Log))
                    Logs.Trace(m_Log, "UpdateState() - Action: OpenAdditionalCommands. FuelTransStatus: Closed, nozzle taken");
                ShowAdditionalCommands();
                return;
            }

            // The basket id is part of the check, so a different single purchase replacing the old
            // one still raises UpdateRequired.
            if (m_CreateAction == OnCreateOrderActions.OpenBasket && m_BasketToOpen == purchase.BasketId) return; //Open basket message already sent
            if(Logs.IsTrace(m_Log))
                Logs.Trace(m_Log, "UpdateState() - Action: OpenBasket. Basket id: {0}, FuelTransStatus: {1}", purchase.BasketId, purchase.FuelTransStatusVal.Value);
            OpenBasket(purchase.BasketId);
        }

        /// <summary>
        /// Only these two statuses count as finished. With any other status, a lone purchase leads
        /// to opening its basket.
        /// </summary>
        private static bool IsOrderFinished(TTransStatus TransStatus)
        {
            return TransStatus == TTransStatus.TS_TERMINAL_IN_SCREEN || TransStatus == TTransStatus.TS_TERMINAL_OPERATE;
        }

        /// <summary>
        /// Each of the three setters stores the action and basket id before raising UpdateRequired,
        /// so handlers that read OnCreateAction and BasketToOpen see the new values.
        /// </summary>
        private void OpenBasket(Id<CBasket> BasketId)
        {
            m_CreateAction = OnCreateOrderActions.OpenBasket;
            m_BasketToOpen = BasketId;
            OnUpdateRequired();
        }

        private void ShowAdditionalCommands()
        {
            m_CreateAction = OnCreateOrderActions.OpenAdditionalCommands;
            m_BasketToOpen = Id<CBasket>.Invalid;
            OnUpdateRequired();
        }

        private void CreateNewOrder()
        {
            m_CreateAction = OnCreateOrderActions.CreateOrder;
            m_BasketToOpen = Id<CBasket>.Invalid;
            OnUpdateRequired();
        }

        #endregion //Private Methods

        #region IDisposable Members

        public void Dispose()
        {
            m_TakenNozzleChangedListener.DetachNullSafe();
        }

        #endregion //IDisposable Members

        #endregion //Methods
    }
}
