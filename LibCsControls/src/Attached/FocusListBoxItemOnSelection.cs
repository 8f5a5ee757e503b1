/*
 * Attached bool that, when true on a ListBoxItem, focuses the item through FocusHelper.FocusOnce
 * whenever it becomes selected or its visibility changes. The change callback first detaches both
 * handlers and then reattaches them only for true, so setting true twice does not subscribe twice
 * and setting false leaves the item unsubscribed. Both events lead into Focus, which acts only
 * when the item is both visible and selected.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using LibCsBaseControls.Helpers.FocusHelper;

namespace LibCsControls.Attached
{
    public static class FocusListBoxItemOnSelection
    {
        public static readonly DependencyProperty IsListBoxItemFocusedWhenSelectedProperty =
            DependencyProperty.RegisterAttached("IsListBoxItemFocusedWhenSelected", typeof (Boolean), typeof (FocusListBoxItemOnSelection), new UIPropertyMetadata(false, OnIsListBoxItemFocusedWhenSelectedChanged));

        private static void OnIsListBoxItemFocusedWhenSelectedChanged(DependencyObject O, System.Windows.DependencyPropertyChangedEventArgs E) {
            var listBoxItem = O as ListBoxItem;

            if (listBoxItem == null) {
                return;
            }

            // A new value that is not a bool leaves the existing subscriptions as they were.
            if (!(E.NewValue is bool)) {
                return;
            }

            listBoxItem.Selected -= OnItemOnSelected;
            listBoxItem.IsVisibleChanged -= ItemOnIsVisibleChanged;

            if ((bool)E.NewValue) {
                listBoxItem.Selected += OnItemOnSelected;
                listBoxItem.IsVisibleChanged += ItemOnIsVisibleChanged;
            }
        }

        /// <summary>
        /// Covers an item selected while hidden: once it becomes visible, Focus finds both
        /// conditions true and focuses it.
        /// </summary>
        private static void ItemOnIsVisibleChanged(object Sender, DependencyPropertyChangedEventArgs PropertyChangedEventArgs) {
            Focus(Sender as ListBoxItem);
        }
        
        private static void OnItemOnSelected(object Sender, RoutedEventArgs Args) {
            Focus(Sender as ListBoxItem);
        }

        private static void Focus(ListBoxItem item) {
            if (item == null) {
                return;
            }

            // An item that is visible but unselected, or selected but hidden, is skipped; this
            // also filters out the visibility event raised while the item is being hidden.
            if (!item.IsVisible || !item.IsSelected) {
                return;
            }

            FocusHelper.FocusOnce("FocusListBoxItemOnSelection(Attached).OnSelected", item);
        }
        
        public static Boolean GetIsListBoxItemFocusedWhenSelected(ListBoxItem ListBoxItem) {
            return (Boolean)ListBoxItem.GetValue(IsListBoxItemFocusedWhenSelectedProperty);
        }

        public static void SetIsListBoxItemFocusedWhenSelected(ListBoxItem ListBoxItem, bool Value) {
            ListBoxItem.SetValue(IsListBoxItemFocusedWhenSelectedProperty, Value);
        }
    }
}
