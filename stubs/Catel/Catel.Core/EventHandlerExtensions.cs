// Stand-in for Catel (Catel.Core): raising an event whose handler may be null.
using System;

namespace Catel
{
    public static class EventHandlerExtensions
    {
        /// <summary>Raises the event with empty arguments when it has handlers.</summary>
        public static void SafeInvoke(this EventHandler handler, object sender)
        {
            handler?.Invoke(sender, EventArgs.Empty);
        }
    }
}
