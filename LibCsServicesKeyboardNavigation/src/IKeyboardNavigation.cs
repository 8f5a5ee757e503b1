/*
 * Entry point for keyboard navigation: it takes key-down and key-up events for the focused
 * element, registers regular and fallback handlers, and hands out an IDisposable from
 * LockKeyboardNavigation.
 */
using System;
using System.Windows;

namespace LibCsServices.KeyboardNavigation
{
    public interface IKeyboardNavigation
    {
        HandleResult HandleKeyDownEvent(FrameworkElement FocusedElement, KeyboardEventArgs E);
        
        HandleResult HandleKeyUpEvent(FrameworkElement FocusedElement, KeyboardEventArgs E);

        bool RegisterNavigationHandler(IControlNavigationHandler NavigationHandler);

        bool RegisterFallbackNavigationHandler(IFallbackNavigationHandler NavigationHandler);

        void UpdateHandlers();

        bool IsEnabled { get; }

        IDisposable LockKeyboardNavigation();
    }
}
