/*
 * Tracks the fuel purchases on one pump and the baskets they belong to, and turns them into
 * observable flags. Add and Remove keep the purchase collection and a per-basket purchase count in
 * step. A basket gets one alarm listener when its first purchase arrives, and the listener is
 * dropped when the count falls back to zero. NeedsAttention is recomputed whenever a basket starts
 * or stops being watched, and whenever a watched basket's alarm event fires. A shared Invalid
 * instance stands for a pump that has no orders.
 */
namespace ObraLixImpl.Models.Pos.Sales.PumpOrder
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using CoreCli;
    using CoreCli.Log;
    using CoreCs.BaseTypes;
    using CoreCs.Events;
    using CoreCs.Events.impl;
    using CoreCs.Values.common.Value;
    using ObraLix.Models.Pos.Sales;

    internal class PumpOrders : IPumpOrders, IDisposable
    {
        private readonly ILog m_Log;
        private readonly DispatcherEditableValue<bool> m_IsPumpInvalid = new DispatcherEditableValue<bool>();
        private readonly DispatcherEditableValue<bool> m_HaveAnyPurchases = new DispatcherEditableValue<bool>();
        private readonly DispatcherEditableValue<bool> m_NeedsAttention = new DispatcherEditableValue<bool>();
        private readonly ObservableCollection<IFuelPurchase> m_Purchases = new ObservableCollection<IFuelPurchase>();

        /// <summary>
        /// Baskets being watched, keyed by basket id, each with its listener and a count of this
        /// pump's purchases in it.
        /// </summary>
        private readonly Dictionary<Id<CBasket>, BasketInfoListener> m_Baskets =
            new Dictionary<Id<CBasket>, BasketInfoListener>();

        public static PumpOrders Invalid
        {
            get { return m_Invalid; }
        }

        /// <summary>
        /// The chained private constructor runs first and sets PumpId, Purchases and the invalid
        /// flag. The log is checked and stored only afterwards.
        /// </summary>
        public PumpOrders(Id<CPump> PumpId, ILog Log)
            : this(PumpId, false)
        {
            Catel.Argument.IsNotNull("Log", Log);

            m_Log = Log;
        }

        private PumpOrders(Id<CPump> PumpId, bool IsInvalid)
        {
            this.PumpId = PumpId;
            Purchases = m_Purchases;

            m_IsPumpInvalid.Value = IsInvalid;
        }

        /// <summary>
        /// Built through the private constructor, so it has no log and IsPumpInvalid starts true.
        /// </summary>
        private static readonly PumpOrders m_Invalid = new PumpOrders(Id<CPump>.Invalid, true);

        public Id<CPump> PumpId { get; private set; }

        public IValue<bool> IsPumpInvalid
        {
            get { return m_IsPumpInvalid; }
        }

        public IValue<bool> HaveAnyPurchases
        {
            get { return m_HaveAnyPurchases; }
        }

        public IValue<bool> NeedsAttention
        {
            get { return m_NeedsAttention; }
        }

        public ObservableCollection<IFuelPurchase> Purchases { get; private set; }

        /// <summary>
        /// A purchase already in the collection is ignored, so it never raises the basket's count
        /// twice.
        /// </summary>
        public void Add(IBasket Basket, IFuelPurchase Purchase)
        {
            if (m_Purchases.Contains(Purchase))
            {
                return;
            }

            m_Purchases.Add(Purchase);
            AddBasketToWatch(Basket);

            m_HaveAnyPurchases.Value = Purchases.Any();
        }

        /// <summary>
        /// Purchases that are not present are ignored. For a removed purchase, its BasketId picks
        /// the watched basket whose count goes down.
        /// </summary>
        public void Remove(IFuelPurchase Purchase)
        {
            if (!m_Purchases.Contains(Purchase))
            {
                return;
            }

            m_Purchases.Remove(Purchase);
            RemoveBasketFromWatch(Purchase.BasketId);

            m_HaveAnyPurchases.Value = Purchases.Any();
        }

        /// <summary>
        /// The first purchase of a basket creates its alarm listener with a count of 1. Later
        /// purchases only raise the count. The flag is recomputed only when a new basket is added
        /// to the watch.
        /// </summary>
        private void AddBasketToWatch(IBasket Basket)
        {
            if (m_Baskets.ContainsKey(Basket.Id))
            {
                m_Baskets[Basket.Id].IncrementPurchases();
            }
            else
            {
                var basketIsAlarm = new EventsListener(m_Log);
                basketIsAlarm.Subscribe(Basket.IsAlarm);
                basketIsAlarm.EventRaised += (Sender, Args) => UpdateNeedsAttentionFlag();
                m_Baskets.Add(Basket.Id, new BasketInfoListener(Basket, basketIsAlarm));

                UpdateNeedsAttentionFlag();
            }
        }

        /// <summary>
        /// Example: a basket holding two purchases has a count of 2. Removing one leaves 1, and the
        /// basket is still watched. Removing the second brings it to 0, so the listener is
        /// disposed, the entry is removed and the flag is recomputed. A count that goes below zero
        /// leaves the entry as it is.
        /// </summary>
        private void RemoveBasketFromWatch(Id<CBasket> BasketId)
        {
            if (!m_Baskets.ContainsKey(BasketId))
            {
                return;
            }

            var basketInfo = m_Baskets[BasketId];

            if (basketInfo.DecrementCounter() < 0)
            {
                return;
            }

            if (basketInfo.PurchasesOnPump > 0)
            {
                return;
            }

            basketInfo.IsAlarmListener.Dispose();
            m_Baskets.Remove(BasketId);

            UpdateNeedsAttentionFlag();
        }

        /// <summary>
        /// True when at least one watched basket reports an alarm result other than ResCode.Ok.
        /// False when no basket is watched.
        /// </summary>
        private void UpdateNeedsAttentionFlag()
        {
            m_NeedsAttention.Value = m_Baskets.Values.Any(BasketInfo =>
                    BasketInfo.Basket.IsAlarm.Value != ResCode.Ok);
        }

        /// <summary>
        /// Marks the pump invalid, drops all purchases and disposes every basket alarm listener.
        /// HaveAnyPurchases and NeedsAttention are not rewritten here.
        /// </summary>
        public void Dispose()
        {
            m_IsPumpInvalid.Value = true;

            m_Purchases.Clear();

            foreach (var basketInfo in m_Baskets.Values)
            {
                basketInfo.IsAlarmListener.Dispose();
            }

            m_Baskets.Clear();
        }

        private class BasketInfoListener
        {
            public BasketInfoListener(IBasket Basket, IEventsListener IsAlarmListener)
            {
                Catel.Argument.IsNotNull("Basket", Basket);
                Catel.Argument.IsNotNull("IsAlarmListener", IsAlarmListener);

                this.Basket = Basket;
                this.IsAlarmListener = IsAlarmListener;

                // Created on a basket's first purchase, so the count starts at one.
                PurchasesOnPump = 1;
            }

            public IBasket Basket { get; private set; }
            public IEventsListener IsAlarmListener { get; private set; }
            public int PurchasesOnPump { get; private set; }

            public int IncrementPurchases()
            {
                return PurchasesOnPump = PurchasesOnPump + 1;
            }

            public int DecrementCounter()
            {
                return PurchasesOnPump = PurchasesOnPump - 1;
            }
        }
    }
}
