/*
 * Trace listener that, on a failed assertion, writes both messages to debug output, then breaks
 * into an attached debugger or otherwise falls back to default failure handling.
 */
using System;
using System.Diagnostics;

namespace LibCoreCli
{
    public sealed class BreakOnFailListener : DefaultTraceListener
    {
        public sealed override void Fail(String Message, String DetailMessage)
        {
            Debug.WriteLine(Message);
            Debug.WriteLine(DetailMessage);
            if (Debugger.IsAttached)
            {
                Debugger.Break();
                return;
            }
            else
                base.Fail(Message, DetailMessage);
        }
    }
}
