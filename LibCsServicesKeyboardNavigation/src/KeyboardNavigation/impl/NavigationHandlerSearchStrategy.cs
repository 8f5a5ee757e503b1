/*
 * Routes a keyboard event through a fixed search order of navigation hosts until one reports it
 * handled. Registered popups go first, then hosts beneath the nearest host of the focused element,
 * then that host and its ancestors, then the host once more, and finally every registered control.
 * Each step leaves handler matching to EventHandlingProcessor and only chooses which host elements
 * are offered the event and in what order. The visual tree helper supplies parents and children,
 * and the registry supplies popups and the full control list. Every step runs inside the scope
 * returned by Prepare().
 */
using System.Linq;
using System.Windows;
using CoreCs.Values.common.Value;
using LibCsBaseControls.Common;
using LibCsBaseControls.Helpers.GkVisualTreeHelper;
using LibCsBaseControls.Helpers.VisualTreeHelper;
using LibCsServices.KeyboardNavigation.impl;

namespace LibCsServices.KeyboardNavigation.KeyboardNavigation.impl
{
    internal class NavigationHandlerSearchStrategy
    {
        // -----------------------------------------------------------------------------
        //      For internal usage
        // -----------------------------------------------------------------------------
        #region Fields ...

        private readonly CoreCli.Log.ILog m_Log;
        private readonly EventHandlingProcessor m_EventHandlingProcessor;
        private readonly IVisualTreeHelper m_VisualTreeHelper;
        private readonly IGkControlsRegistry m_GkControlsRegistry;

        #endregion

        /// <summary>
        /// Catel's argument checks reject a null for any of the four dependencies, so every field
        /// is non-null once construction succeeds.
        /// </summary>
        public NavigationHandlerSearchStrategy(EventHandlingProcessor EventHandlingProcessor, IVisualTreeHelper VisualTreeHelper, IGkControlsRegistry GkControlsRegistry, CoreCli.Log.ILog Log)
        {
            Catel.Argument.IsNotNull("EventHandlingProcessor", EventHandlingProcessor);
            Catel.Argument.IsNotNull("VisualTreeHelper", VisualTreeHelper);
            Catel.Argument.IsNotNull("GkControlsRegistry", GkControlsRegistry);
            Catel.Argument.IsNotNull("Log", Log);
            m_Log = Log;
            m_EventHandlingProcessor = EventHandlingProcessor;
            m_VisualTreeHelper = VisualTreeHelper;
            m_GkControlsRegistry = GkControlsRegistry;
        }

        public HandleResult HandleKeyboardInput(FrameworkElement FocusedElement, KeyboardEventArgs E)
        {
            // The using block disposes the Prepare() scope on every return path below, including
            // the early returns.
            using (m_EventHandlingProcessor.Prepare())
            {
                // Null when the focused element is null or no suitable host encloses it. The popup
                // step below does not use this value.
                var navigationHostControl = GetNavigationHostWithElement(FocusedElement);
                // Popups get the first chance, so a popup's handlers take the event before
                // anything tied to the focused host.
                var res = TryHandleWithPopups(FocusedElement, E);
                if (res.IsHandled)
                {
                    if (CoreCli.Log.Logs.IsTrace(m_Log))
                        m_Log.TraceKeyboardInput("Handled with popup - {0}", res);
                    return res;
                }
                // Without a host, the children, parent and focused steps have no starting point,
                // so the search goes straight to the registry-wide scan. There the registry's
                // enumeration order decides which control gets the event first.
                if (navigationHostControl == null)
                {
                    m_Log.WarningKeyboardInput("navigationHostControl not found, Handle without focus, controls loading order depended - {0}", res);
                    return TryToHandleWithoutFocusedElement(FocusedElement, E);
                }

                // Hosts below the focused host are offered the event before the host itself and
                // its ancestors.
                res = TryToHandleWithChildrenControls(FocusedElement, E, navigationHostControl);
                if (res.IsHandled)
                {
                    if (CoreCli.Log.Logs.IsTrace(m_Log))
                        m_Log.TraceKeyboardInput("Handled with TryToHandleWithChildrenControls() - {0}", res);
                    return res;
                }

                // IsHandled is true for every code except Ignored and NotHandled. A PassToWpf
                // result from the parent walk therefore ends the search here.
                res = TryToHandleWithParentControls(FocusedElement, E, navigationHostControl);
                if (res.IsHandled)
                {
                    if (CoreCli.Log.Logs.IsTrace(m_Log))
                        m_Log.TraceKeyboardInput("Handled with TryToHandleWithParentControls() - {0}", res);
                    return res;
                }

                // Calls ProcessWithAllHandlers on the same host that began the parent walk.
                res = TryToHandleWithFocusedControl(FocusedElement, E, navigationHostControl);
                if (res.IsHandled)
                {
                    if (CoreCli.Log.Logs.IsTrace(m_Log))
                        m_Log.TraceKeyboardInput("Handled with TryToHandleWithFocusedControl() - {0}", res);
                    return res;
                }

                // Last resort. Its result is returned whether or not it handled the event.
                res = TryToHandleWithoutFocusedElement(FocusedElement, E);
                if (res.IsHandled)
                {
                    m_Log.WarningKeyboardInput("Handled last chance with TryToHandleWithoutFocusedElement() - {0}", res);
                    return res;
                }
                return res;
            }
        }

        /// <summary>
        /// Popups are tried in registry order and the first handled result wins. Otherwise the last
        /// popup's result is returned, which may be Ignored rather than NotHandled. With no popups
        /// the result is NotHandled.
        /// </summary>
        private HandleResult TryHandleWithPopups(FrameworkElement FocusedElement, KeyboardEventArgs E)
        {
            var res = HandleResult.NotHandled;
            foreach (var popup in m_GkControlsRegistry.Popups)
            {
                if (CoreCli.Log.Logs.IsTrace(m_Log))
                    m_Log.TraceKeyboardInput("Try handle with popup {0}", popup);
                res = m_EventHandlingProcessor.ProcessWithAllHandlers(FocusedElement, E, popup);
                if (res.IsHandled)
                    return res;
            }
            return res;
        }
        private HandleResult TryToHandleWithoutFocusedElement(FrameworkElement FocusedElement, KeyboardEventArgs E)
        {
            var res = HandleResult.NotHandled;

            // The warning is written only when the registry is empty and warning level is enabled.
            // The loop below then does nothing and NotHandled is returned.
            if (!m_GkControlsRegistry.AllControls.Any() && CoreCli.Log.Logs.IsWarning(m_Log))
            {
                CoreCli.Log.Logs.Warning(m_Log, "TryToHandleWithoutFocusedElement() - GkControlRegistry is empty.");
            }

            foreach (var control in m_GkControlsRegistry.AllControls)
            {
                res = m_EventHandlingProcessor.ProcessWithAllHandlers(FocusedElement, E, control);
                if (res.IsHandled)
                    return res;
            }
            return res;
        }
        /// <summary>
        /// Walks upward from the given host through GkGetParent and returns at the first Handled
        /// result. Other results are overwritten by the next ancestor. Once a handler reports
        /// ModalReached, higher ancestors are offered only to fallback handlers, and ModalReached
        /// is replaced only by Handled. Example: host gives ModalReached, the parent's fallback
        /// gives NotHandled, and there is no further parent, so the result becomes PassToWpf with
        /// no trigger.
        /// </summary>
        private HandleResult TryToHandleWithParentControls(FrameworkElement FocusedElement, KeyboardEventArgs E, IGkUiNavigationHostElement UserControl)
        {
            HandleResult handleRes = HandleResult.NotHandled;
            while (UserControl != null)
            {
                if (handleRes.Res != HandleResults.ModalReached)
                    handleRes = m_EventHandlingProcessor.ProcessWithAllHandlers(FocusedElement, E, UserControl);
                else
                {
                    var res = m_EventHandlingProcessor.ProcessWithFallbackHandlers(FocusedElement, E, UserControl);
                    // Uses HandleResult's operator against a HandleResults value, which compares
                    // only the Res code.
                    if (res == HandleResults.Handled)
                        handleRes = res;
                }

                if (handleRes.Res == HandleResults.Handled)
                    return handleRes;
                UserControl = m_VisualTreeHelper.GkGetParent<IGkUiNavigationHostElement>(UserControl);
            }

            // A walk that ends while still in the modal state tells the caller to leave the key to
            // WPF.
            if (handleRes.Res == HandleResults.ModalReached)
                handleRes = new HandleResult(HandleResults.PassToWpf, null);

            return handleRes;
        }
        /// <summary>
        /// First offers the event to each host returned by GkFindChildrens and stops at the first
        /// handled one. Only if none handles it does it recurse into those hosts in turn. The host
        /// passed in is never processed here. Example: host A with children B and C, where B has
        /// child D, is tried in the order B, C, then D and D's descendants, then C's descendants.
        /// </summary>
        private HandleResult TryToHandleWithChildrenControls(FrameworkElement FocusedElement, KeyboardEventArgs E, IGkUiNavigationHostElement NavigationHostElement)
        {
            var res = HandleResult.NotHandled;
            // Any short-circuits, so the captured res holds the handling result, or the last tried
            // result when nothing handled it. With no children it stays NotHandled.
            if (m_VisualTreeHelper.GkFindChildrens<IGkUiNavigationHostElement>(NavigationHostElement).Any(
                    (Control) =>
                    {
                        res = m_EventHandlingProcessor.ProcessWithAllHandlers(FocusedElement, E, Control);
                        return res.IsHandled;
                    }))
                return res;

            // The children are queried again for the recursive pass, and the return value of Any
            // is not needed because res already carries the outcome.
            m_VisualTreeHelper.GkFindChildrens<IGkUiNavigationHostElement>(NavigationHostElement).Any(
                (Control) =>
                    {
                        res = TryToHandleWithChildrenControls(FocusedElement, E, Control);
                        return res.IsHandled;
                    });
            return res;
        }
        private HandleResult TryToHandleWithFocusedControl(FrameworkElement FocusedElement, KeyboardEventArgs E, IGkUiNavigationHostElement UserControl)
        {
            return m_EventHandlingProcessor.ProcessWithAllHandlers(FocusedElement, E, UserControl);
        }

        /// <summary>
        /// A focused element that is itself a host is used as-is, without the visibility test.
        /// Otherwise the search goes up the visual tree, and the predicate requires
        /// IsElementVisible to hold true.
        /// </summary>
        private IGkUiNavigationHostElement GetNavigationHostWithElement(FrameworkElement FocusedElement)
        {
            if (FocusedElement == null)
            {
                return null;
            }

            var navigationHostControl = FocusedElement as IGkUiNavigationHostElement;
            if (navigationHostControl == null)
            {
                navigationHostControl = m_VisualTreeHelper.FindVisualParent<IGkUiNavigationHostElement>(FocusedElement,
                    (t) => t.IsElementVisible.GetVal());
            }
            return navigationHostControl;
        }
    }
}
