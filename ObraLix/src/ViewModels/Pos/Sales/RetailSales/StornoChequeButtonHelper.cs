/*
 * Turns two basket capabilities into three button-visibility flags. An events listener fires when
 * CanCorrectPurchases or CanResetBasketPayments changes. Each firing reruns UpdateFlags, as
 * construction does. Disposing the helper disposes the listener and ends the updates.
 */
using System;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Events;
using CoreCs.Events.impl;
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.Sales;

namespace ObraLix.ViewModels.Pos.Sales.RetailSales {
    internal class StornoChequeButtonHelper : ObservableObjectBase {
        private readonly IEventsListener m_Listener;
        private readonly IBasket m_Basket;
        private readonly ILog m_Log;
        private readonly DispatcherEditableValue<bool> m_IsPrintStornoChequeButtonVisible = new DispatcherEditableValue<bool>();
        private readonly DispatcherEditableValue<bool> m_IsCorrectBasketButtonVisible = new DispatcherEditableValue<bool>();
        private readonly DispatcherEditableValue<bool> m_IsResetPaymentsButtonVisible = new DispatcherEditableValue<bool>();

        public StornoChequeButtonHelper(IBasket Basket, ILog Log) {
            Catel.Argument.IsNotNull("Basket", Basket);
            Catel.Argument.IsNotNull("Log", Log);

            m_Basket = Basket;
            m_Log = Log;

            m_IsPrintStornoChequeButtonVisible = new DispatcherEditableValue<bool>();
            m_IsCorrectBasketButtonVisible = new DispatcherEditableValue<bool>();
            m_IsResetPaymentsButtonVisible = new DispatcherEditableValue<bool>();

            // One listener covers both capability values; a change in either raises EventRaised,
            // which is handled by ListenerOnEventRaised.
            m_Listener = new EventsListener(Log, Depends().On(Basket.CanCorrectPurchases)
                    .On(Basket.CanResetBasketPayments));
            m_Listener.EventRaised += ListenerOnEventRaised;

            // Sets the flags once from the current values, so they are correct before any change
            // event arrives.
            UpdateFlags();
        }

        public IValue<bool> IsPrintStornoChequeButtonVisible {
            get { return m_IsPrintStornoChequeButtonVisible; }
        }

        public IValue<bool> IsCorrectBasketButtonVisible {
            get { return m_IsCorrectBasketButtonVisible; }
        }

        public IValue<bool> IsResetPaymentsButtonVisible {
            get { return m_IsResetPaymentsButtonVisible; }
        }

        private void ListenerOnEventRaised(object Sender, EventArgs Args) {
            UpdateFlags();
        }

        /// <summary>
        /// Reset-payments takes precedence: when it is allowed, only its button is shown. Otherwise
        /// CanCorrectPurchases chooses between the correct-basket and print-storno-cheque buttons,
        /// and exactly one of them is shown. Example: reset false and correct true gives
        /// correct-basket visible and print-storno hidden.
        /// </summary>
        private void UpdateFlags() {
            if (m_Basket.CanResetBasketPayments.Value) {
                m_IsResetPaymentsButtonVisible.Value = true;
                m_IsPrintStornoChequeButtonVisible.Value = false;
                m_IsCorrectBasketButtonVisible.Value = false;
                return;
            }

            if (m_Basket.CanCorrectPurchases.Value) {
                if (m_Log.IsTrace())
                    m_Log.Trace(LogId.MakePrefix(m_Basket.Id), "!CanCorrectPurchases => IsCorrecrBasketButtonVisible = true");
                SetCorrectBasketButtonVisible();
            } else {
                if (m_Log.IsTrace())
                    m_Log.Trace(LogId.MakePrefix(m_Basket.Id), "CanCorrectPurchases => IsPrintStornoChequeButtonVisible = true");
                SetPrintStornoChequeButtonVisible();
            }
        }

        private void SetCorrectBasketButtonVisible() {
            m_IsPrintStornoChequeButtonVisible.Value = false;
            m_IsCorrectBasketButtonVisible.Value = true;
        }

        private void SetPrintStornoChequeButtonVisible() {
            m_IsPrintStornoChequeButtonVisible.Value = true;
            m_IsCorrectBasketButtonVisible.Value = false;
        }

        /// <summary>
        /// Disposes the listener, so capability changes no longer update the flags.
        /// </summary>
        protected override void OnDisposing() {
            m_Listener.Dispose();
        }
    }
}
