// Stand-in for Catel (Catel.MVVM): focus helpers for framework elements.
using System.Windows;
using System.Windows.Input;

namespace Catel.Windows
{
    public static class FrameworkElementExtensions
    {
        /// <summary>
        /// Moves the keyboard focus to the first focusable control inside the element. When
        /// FocusParentsFirst is set and the element itself can take the focus, it gets it first.
        /// </summary>
        public static void FocusFirstControl(this FrameworkElement element, bool focusParentsFirst = true)
        {
            if (element == null)
                return;
            if (focusParentsFirst && element.Focusable && element.Focus())
                return;
            element.MoveFocus(new TraversalRequest(FocusNavigationDirection.First));
        }
    }
}
