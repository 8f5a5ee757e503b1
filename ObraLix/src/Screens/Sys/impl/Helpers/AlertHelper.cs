/*
 * Shows a timed alert: ShowAlert sets the text, makes it visible and records the time, and each
 * ProcessTime call hides it once the configured length has passed. ProcessTime must be called
 * repeatedly, since nothing else hides the alert.
 */
using System;
using CoreCs.Values.common.Value;

namespace ObraLix.Screens.Sys.impl.Helpers
{
    class AlertHelper
    {
        private readonly TimeSpan                             m_MessageShowLength;
        private readonly DispatcherEditableValue <String>     m_AlertMessage   = new DispatcherEditableValue <String>();
        private readonly DispatcherEditableValue <Boolean>    m_IsAlertVisible = new DispatcherEditableValue<Boolean>();

        private DateTime             m_ShowBeginTime;

        public AlertHelper(TimeSpan MessageShowLength)
        {
            m_MessageShowLength = MessageShowLength;
        }

        public IValue <String> AlertMessage { get { return m_AlertMessage; } }
        public IValue <Boolean> IsAlertVisible { get { return m_IsAlertVisible; } }

        public void ShowAlert(String AlertText)
        {
            m_AlertMessage.Value = AlertText;
            m_IsAlertVisible.Value = true;
            m_ShowBeginTime = DateTime.Now;
        }

        public void ProcessTime()
        {
            // Example: with a 5-second length, an alert shown at time t stays visible until a call
            // at t plus 5 seconds or later.
            if (DateTime.Now - m_ShowBeginTime >= m_MessageShowLength)
            {
                m_IsAlertVisible.Value = false;
            }
        }
    }
}
