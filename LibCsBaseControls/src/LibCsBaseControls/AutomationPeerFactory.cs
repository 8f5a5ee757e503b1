/*
 * Creates window and framework-element automation peers. By default it returns stub subclasses
 * whose child list is null instead of the standard WPF peers. A static switch decides which kind
 * every later call creates.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Diagnostics.CodeAnalysis;

namespace LibCsBaseControls
{
    [ExcludeFromCodeCoverage]
    public static class AutomationPeerFactory
    {
        /// <summary>
        /// Starts as true, so stub peers are created until ShouldUseStubPeers(false) is called.
        /// This is process-wide static state shared by all callers.
        /// </summary>
        private static bool m_UseStubPeers = true;

        public static void ShouldUseStubPeers(bool UseStubPeers)
        {
            m_UseStubPeers = UseStubPeers;
        }

        public static WindowAutomationPeer CreateWindowsPeer(Window window)
        {
        	if (m_UseStubPeers)
            {
                return new _FakeWindowsPeer(window);
            }
            return new WindowAutomationPeer(window);
        }

        public static FrameworkElementAutomationPeer CreateFrameworkElementAutomationPeer(FrameworkElement Element)
        {
            if (m_UseStubPeers)
            {
                return new _FakeFrameworkElementPeer(Element);
            }
            return new FrameworkElementAutomationPeer(Element);
        }

        [ExcludeFromCodeCoverage]
        private class _FakeWindowsPeer : WindowAutomationPeer
        {
            public _FakeWindowsPeer(Window window) : base(window)
            {
            }

            /// <summary>
            /// Returning null instead of building the child peer list means the window peer reports
            /// no children.
            /// </summary>
            protected override List<AutomationPeer> GetChildrenCore()
            {
                return null;
            }
        }

        private class _FakeFrameworkElementPeer : FrameworkElementAutomationPeer
        {
            public _FakeFrameworkElementPeer(FrameworkElement owner) : base(owner)
            {
            }

            /// <summary>
            /// Same as the window stub: the element peer exposes no child peers.
            /// </summary>
            protected override List<AutomationPeer> GetChildrenCore()
            {
                return null;
            }
        }
    }
}
