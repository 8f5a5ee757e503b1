/*
 * Works out which single action button a sales basket should show (print cheque, close basket or
 * calculate basket) from the basket's observable state values. The constructor subscribes a
 * listener to five basket values, and any event it raises reruns UpdateFlags, which picks one
 * button through a fixed priority order. Each setter writes all three flags, so after every update
 * exactly one is true. The flags are exposed read-only as IValue properties, and disposing the
 * helper disposes the listener.
 */
using System;
using Catel;
using CoreCs.Events;
using CoreCs.Events.impl;
using CoreCs.Values.common.Value;
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.SalesManager;
using ObraLix.Models.Pos.Sales;

namespace ObraLix.ViewModels.Pos.Sales.Basket {
    internal class ChequeButtonHelper : ObservableObjectBase {
        /// <summary>
        /// Its EventRaised handler is the only path, besides the constructor, that recomputes the
        /// flags.
        /// </summary>
        private readonly IEventsListener m_Listener;
        private readonly IBasket m_Basket;
        private readonly CoreCli.Log.ILog m_Log;

        private readonly DispatcherEditableValue<Boolean> m_IsPrintChequeButtonVisible = new DispatcherEditableValue<Boolean>();
        private readonly DispatcherEditableValue<Boolean> m_IsCloseBasketButtonVisible = new DispatcherEditableValue<Boolean>();
        private readonly DispatcherEditableValue<Boolean> m_IsCalculateBasketButtonVisible = new DispatcherEditableValue<Boolean>();

        public ChequeButtonHelper( IBasket Basket, CoreCli.Log.ILog Log) {
            Argument.IsNotNull("Basket", Basket);
            Argument.IsNotNull("Log", Log);

            m_Basket = Basket;
            m_Log = Log;
            m_IsPrintChequeButtonVisible = new DispatcherEditableValue<Boolean>();
            m_IsCloseBasketButtonVisible = new DispatcherEditableValue<Boolean>();
            m_IsCalculateBasketButtonVisible = new DispatcherEditableValue<Boolean>();
            // These five values are exactly what UpdateFlags reads. A new input added to
            // UpdateFlags must also be added here, or the flags stay stale when it changes.
            m_Listener = new EventsListener( Log, Depends().On( Basket.IsActive)
                .On( Basket.CanCalculatePurchases)
                .On( Basket.WithCheque)
                .On( Basket.IsSaleChequeDone)
                .On( Basket.FuelTransState));

            m_Listener.EventRaised += ListenerOnEventRaised;
            // Sets the flags from the basket's current state, so they are correct before any
            // listener event arrives.
            UpdateFlags();
        }
        /// <summary>
        /// Returned as IValue so callers can read the flag but cannot write it.
        /// </summary>
        public IValue<Boolean> IsPrintChequeButtonVisible { get {
            return m_IsPrintChequeButtonVisible;
        } }
        public IValue<Boolean> IsCloseBasketButtonVisible { get {
            return m_IsCloseBasketButtonVisible;
        } }
        public IValue<Boolean> IsCalculateBasketButtonVisible { get {
            return m_IsCalculateBasketButtonVisible;
        } }

        private void ListenerOnEventRaised( Object Sender, EventArgs Args ) {
            UpdateFlags();
        }

        /// <summary>
        /// The checks run in priority order. An inactive basket always shows print, whatever the
        /// other values are. Overfill with a finished sale cheque comes next and shows close. Only
        /// after that do WithCheque and CanCalculatePurchases decide. For example, an active basket
        /// with WithCheque true and CanCalculatePurchases false shows print, while the same basket
        /// with WithCheque false shows close.
        /// </summary>
        private void UpdateFlags() {
            if( !m_Basket.IsActive.Value ) {
                // The IsTrace guard means the prefix and message are built only when trace logging
                // is enabled.
                if( m_Log.IsTrace() ) {
                    m_Log.Trace(GetPrefix(), "!IsActive => IsPrintChequeButtonVisible = true");
                }
                SetPrintChequeButtonVisible();
            } else {
                // Both conditions are required. Overfill without a finished sale cheque falls
                // through to the WithCheque branch.
                if (m_Basket.FuelTransState.Value == DisplayFuelTransState.FuelTransOverfill && m_Basket.IsSaleChequeDone.Value) {
                    if( m_Log.IsTrace() ) {
                        m_Log.Trace(GetPrefix(), "Overfill && IsSaleChequeDone => IsCloseBasketButtonVisible = true");
                    }
                    SetCloseButtonVisible();
                } else {
                    if( m_Basket.WithCheque.Value ) {
                        if( !m_Basket.CanCalculatePurchases.Value ) {
                            if( m_Log.IsTrace() ) {
                                m_Log.Trace(GetPrefix(), "WithCheque && !CanCalculatePurchases => IsPrintChequeButtonVisible = true");
                            }
                            SetPrintChequeButtonVisible();
                        }
                        else {
                            if( m_Log.IsTrace() ) {
                                m_Log.Trace(GetPrefix(), "WithCheque && CanCalculatePurchases => IsCalculateBasketButtonVisible = true");
                            }
                            SetCalculateBasketButtonVisible();
                        }
                    } else {
                        if( !m_Basket.CanCalculatePurchases.Value) {
                            if( m_Log.IsTrace() ) {
                                m_Log.Trace(GetPrefix(), "!WithCheque && !CanCalculatePurchases => IsCloseButtonVisible = true");
                            }
                            SetCloseButtonVisible();
                        }
                        else {
                            if( m_Log.IsTrace() ) {
                                m_Log.Trace(GetPrefix(), "!WithCheque && CanCalculatePurchases => IsCalculateBasketButtonVisible = true");
                            }
                            SetCalculateBasketButtonVisible();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Each setter clears the other two flags, so a button shown earlier is hidden when another
        /// takes over.
        /// </summary>
        private void SetCalculateBasketButtonVisible() {
            m_IsPrintChequeButtonVisible.Value = false;
            m_IsCloseBasketButtonVisible.Value = false;
            m_IsCalculateBasketButtonVisible.Value = true;
        }
        private void SetCloseButtonVisible() {
            m_IsPrintChequeButtonVisible.Value = false;
            m_IsCloseBasketButtonVisible.Value = true;
            m_IsCalculateBasketButtonVisible.Value = false;
        }
        private void SetPrintChequeButtonVisible() {
            m_IsPrintChequeButtonVisible.Value = true;
            m_IsCloseBasketButtonVisible.Value = false;
            m_IsCalculateBasketButtonVisible.Value = false;
        }

        /// <summary>
        /// Disposing the listener stops further events, so the flags are no longer recomputed after
        /// disposal.
        /// </summary>
        protected override void OnDisposing() {
            m_Listener.Dispose();
        }

        /// <summary>
        /// The prefix is built from the basket Id, so trace lines from different baskets can be
        /// told apart.
        /// </summary>
        private Prefix GetPrefix() {
            return LogId.MakePrefix( m_Basket.Id);
        }
    }
}
