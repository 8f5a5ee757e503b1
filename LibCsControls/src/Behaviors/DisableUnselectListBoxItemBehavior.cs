/*
 * Keeps a ListBox from dropping its current selection through the Ctrl toggles: a Ctrl+left click
 * on the item that is already selected, and Ctrl+Space. Both are caught in the tunnelling preview
 * phase and marked handled, so the ListBox and its items never see them; every other key and click
 * passes through.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interactivity;

namespace LibCsControls.Behaviors
{
    public class DisableUnselectListBoxItemBehavior : Behavior<ListBox>
    {
        protected override void OnAttached()
        {
            base.OnAttached();

            AssociatedObject.PreviewKeyDown += NozzleListBox_PreviewKeyDown;
            AssociatedObject.PreviewMouseDown += NozzleListBoxOnMouseDown;
        }

        protected override void OnDetaching()
        {
            AssociatedObject.PreviewKeyDown -= NozzleListBox_PreviewKeyDown;
            AssociatedObject.PreviewMouseDown -= NozzleListBoxOnMouseDown;

            base.OnDetaching();
        }

        private void NozzleListBoxOnMouseDown(object Sender, MouseButtonEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed && Keyboard.Modifiers == ModifierKeys.Control)
            {
                // ContainerFromElement walks up from the clicked visual to the ListBoxItem that
                // holds it; a click on empty space or chrome gives null and is let through.
                var item = ItemsControl.ContainerFromElement(AssociatedObject, e.OriginalSource as DependencyObject) as
                           ListBoxItem;

                // Only the row whose Content is the selected item is protected, so Ctrl+clicks on
                // other rows still change the selection.
                if (item != null && item.Content == AssociatedObject.SelectedItem)
                    e.Handled = true;
            }
        }

        private void NozzleListBox_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Space && Keyboard.Modifiers == ModifierKeys.Control)
                e.Handled = true;
        }
    }
}
