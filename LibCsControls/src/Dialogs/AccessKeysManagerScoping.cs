/*
 * Narrows access-key handling to the elements where the attached IsEnabled property is true.
 * Enabling it attaches an AccessKeyManager handler. When an access key is pressed, that handler
 * checks where keyboard focus is and, unless the element is directly reachable from the focused
 * one, limits the key's scope to the element.
 */
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using LibCsBaseControls.Helpers;

namespace LibCsControls.Dialogs
{
    /// <summary>
    /// Scopes <see cref="AccessKeyManager"/> to show access keys only inside <see cref="DependencyObject"/>,
    /// where <see cref="IsEnabledProperty"/> is set to <code>true</code>. In other case
    /// access keys are shown for each control in window.
    /// </summary>
    public static class AccessKeysManagerScoping
    {
        /// <summary>
        /// Defaults to false, so no element is scoped until the property is set.
        /// </summary>
        public static readonly DependencyProperty IsEnabledProperty = DependencyProperty.RegisterAttached("IsEnabled",
            typeof(bool),
            typeof(AccessKeysManagerScoping),
            new PropertyMetadata(false, OnIsEnabledChanged));

        [AttachedPropertyBrowsableForType(typeof(DependencyObject))]
        public static bool GetIsEnabled(DependencyObject D)
        {
            return (bool)D.GetValue(IsEnabledProperty);
        }

        public static void SetIsEnabled(DependencyObject D, bool Value)
        {
            D.SetValue(IsEnabledProperty, Value);
        }

        private static void OnIsEnabledChanged(DependencyObject D, DependencyPropertyChangedEventArgs E)
        {
            if (D == null)
                return;
            // Setting true twice adds the handler twice, because AccessKeyManager does not check
            // for duplicates here.
            if ((bool)E.NewValue)
                AccessKeyManager.AddAccessKeyPressedHandler(D, HandleAccessKeyPressed);
            else
                AccessKeyManager.RemoveAccessKeyPressedHandler(D, HandleAccessKeyPressed);
        }

        private static void HandleAccessKeyPressed(object Sender, AccessKeyPressedEventArgs E)
        {
            // With no focused FrameworkElement, the scope is left unchanged.
            var focusedElement = Keyboard.FocusedElement as FrameworkElement;
            if (focusedElement == null)
                return;

            // If the scoped element itself has focus, the scope is left unchanged.
            if (Sender == focusedElement)
                return;

            // Walks down from the focused element through chains of single children. If Sender is
            // a direct child at any level, the walk stops and the scope is left unchanged. The
            // first node with several children, or a node with none, sets Scope to Sender. For
            // example, if the focused element has one child and that child has three children,
            // none of them Sender, the key is scoped to Sender.
            DependencyObject cur = focusedElement;
            while (cur != null)
            {
                int childCount = VisualTreeHelper.GetChildrenCount(cur);

                for (int i = 0; i < childCount; i++)
                    if (VisualTreeHelper.GetChild(cur, i) == Sender)
                        return;

                if (childCount > 1)
                {
                    E.Scope = Sender;
                    break;
                }
                else if (childCount == 1)
                    cur = VisualTreeHelper.GetChild(cur, 0);
                else
                {
                    E.Scope = Sender;
                    break;
                }
            }
        }
    }
}
