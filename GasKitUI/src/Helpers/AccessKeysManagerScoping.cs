/*
 * Attached property that, when set to true on an element, subscribes it to the WPF
 * AccessKeyManager's access-key-pressed notifications. Each notification is scoped by walking down
 * the visual tree from the currently focused element. Setting the property back to false removes
 * the handler. The handler is static and keeps no state between calls.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;

namespace GasKitUI.Helpers
{
    /// <summary>
    /// Класс позволяющий отрисовывать горячие клавиши во всех доступных областях окна.
    /// </summary>
    public static class AccessKeysManagerScoping
    {
        public static readonly DependencyProperty IsEnabledProperty =
            DependencyProperty.RegisterAttached("IsEnabled", typeof (bool), typeof (AccessKeysManagerScoping),
                                                new PropertyMetadata(false, OnIsEnabledChanged));

        [AttachedPropertyBrowsableForType(typeof (DependencyObject))]
        public static bool GetIsEnabled(DependencyObject D)
        {
            return (bool) D.GetValue(IsEnabledProperty);
        }

        public static void SetIsEnabled(DependencyObject D, bool Value)
        {
            D.SetValue(IsEnabledProperty, Value);
        }

        private static void OnIsEnabledChanged(DependencyObject D, DependencyPropertyChangedEventArgs E)
        {
            if (D == null)
            {
                return;
            }

            if ((bool) E.NewValue)
            {
                AccessKeyManager.AddAccessKeyPressedHandler(D, HandleAccessKeyPressed);
            }
            else
            {
                AccessKeyManager.RemoveAccessKeyPressedHandler(D, HandleAccessKeyPressed);
            }
        }

        /// <summary>
        /// Leaves E.Scope untouched when nothing is focused, when Sender is the focused element
        /// itself, or when Sender is a direct child of some level of the chain below the focused
        /// element.
        /// </summary>
        private static void HandleAccessKeyPressed(Object Sender, AccessKeyPressedEventArgs E)
        {
            var fe = Keyboard.FocusedElement as FrameworkElement;
            if (fe == null)
            {
                return;
            }

            if (Sender == fe)
            {
                return;
            }

            DependencyObject dep = fe;
            // Walks down while each level has exactly one visual child. A level with several
            // children, or with none, ends the walk and sets E.Scope to Sender. Example: focused
            // Border, then a Grid with three children, none of them Sender, so the scope becomes
            // Sender.
            while (dep != null)
            {
                Int32 count = VisualTreeHelper.GetChildrenCount(dep);
                for (var i = 0; i < count; i++)
                {
                    if (VisualTreeHelper.GetChild(dep, i) == Sender)
                    {
                        return;
                    }
                }

                if (count > 1)
                {
                    E.Scope = Sender;
                    return;
                }

                if (count == 1)
                {
                    dep = VisualTreeHelper.GetChild(dep, 0);
                }
                else
                {
                    E.Scope = Sender;
                    return;
                }
            }
        }
    }
}
