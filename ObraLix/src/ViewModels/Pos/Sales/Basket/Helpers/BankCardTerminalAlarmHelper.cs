/*
 * Mirrors the bank-card terminal bind alarm of the basket's active default pay mode into one
 * bindable nullable bool. SetBasket points a listener at the basket's DefaultPayModeToken, and
 * each event from that token re-runs UpdateIsBankCardTerminalBindAlarm. That method detaches from
 * the previous alarm source, finds the active pay mode for the token and attaches to its alarm
 * value, whose later changes are copied through. Dispose releases both the listener and the
 * current source subscription.
 */
using System;
using Catel.Data;
using CoreCs.Events.impl;
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos;
using ObraLix.Models.Pos.Sales;

namespace ObraLix.ViewModels.Pos.Sales.Basket.Helpers
{
    public class BankCardTerminalAlarmHelper : ModelBase, IDisposable
    {
        private readonly EventsListener m_DefaultPayModeTokenListener;

        private IBasket m_Basket;
        private IValue<bool> m_IsBankCardTerminalBindAlarmSorce;

        private readonly EditableValue<bool?> m_IsBankCardTerminalBindAlarm = new EditableValue<bool?>();

        public BankCardTerminalAlarmHelper()
        {
            // Created without subscriptions; SetBasket adds the token subscription.
            m_DefaultPayModeTokenListener = new EventsListener(null);
            m_DefaultPayModeTokenListener.EventRaised += (Sender, Args) => UpdateIsBankCardTerminalBindAlarm();
        }


        public void SetBasket(IBasket Basket)
        {
            m_Basket = Basket;

            // Drops the old basket's subscription first, so only the current token is watched;
            // passing null leaves nothing subscribed and clears the alarm.
            m_DefaultPayModeTokenListener.UnsubcribeAll();
            if (m_Basket != null)
                m_DefaultPayModeTokenListener.Subscribe(new EventInfoBuilder()
                                                            .On(Basket.DefaultPayModeToken));

            UpdateIsBankCardTerminalBindAlarm();
        }

        public IValue<bool?> IsBankCardTerminalBindAlarm => m_IsBankCardTerminalBindAlarm;

        public void UpdateIsBankCardTerminalBindAlarm()
        {
            // Detaches the previous pay mode's value first, so a stale pay mode can no longer
            // overwrite the alarm after the token moves elsewhere.
            if (m_IsBankCardTerminalBindAlarmSorce != null)
            {
                m_IsBankCardTerminalBindAlarmSorce.ValueChanged -= IsBankCardTerminalBindAlarmSorceOnValueChanged;
                m_IsBankCardTerminalBindAlarmSorce = null;
            }

            // The result is null, meaning no alarm state, when there is no basket, the token value
            // tests false, or no active pay mode matches it.
            if (m_Basket == null)
            {
                m_IsBankCardTerminalBindAlarm.Value = null;
                return;
            }

            if (!m_Basket.DefaultPayModeToken.Value)
            {
                m_IsBankCardTerminalBindAlarm.Value = null;
                return;
            }

            IActivePayMode ActivePayMode = m_Basket.FindActivePayMode(m_Basket.DefaultPayModeToken.Value);
            if (ActivePayMode == null)
            {
                m_IsBankCardTerminalBindAlarm.Value = null;
                return;
            }

            m_IsBankCardTerminalBindAlarmSorce = ActivePayMode.IsBankCardTerminalBindAlarm;
            m_IsBankCardTerminalBindAlarmSorce.ValueChanged += IsBankCardTerminalBindAlarmSorceOnValueChanged;

            // Copies the current value now, because ValueChanged reports only changes made after
            // the subscription.
            m_IsBankCardTerminalBindAlarm.Value = m_IsBankCardTerminalBindAlarmSorce.Value;
        }

        private void IsBankCardTerminalBindAlarmSorceOnValueChanged(object Sender, EventArgs Args)
        {
            m_IsBankCardTerminalBindAlarm.Value = m_IsBankCardTerminalBindAlarmSorce.Value;
        }

        public void Dispose()
        {
            m_DefaultPayModeTokenListener.Dispose();

            if (m_IsBankCardTerminalBindAlarmSorce != null)
                m_IsBankCardTerminalBindAlarmSorce.ValueChanged -= IsBankCardTerminalBindAlarmSorceOnValueChanged;
        }
    }
}
