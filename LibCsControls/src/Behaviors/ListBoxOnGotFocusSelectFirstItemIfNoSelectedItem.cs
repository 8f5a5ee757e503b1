/*
 * Makes sure a ListBox has a selection whenever keyboard focus moves to it or within it: on the
 * preview of each such focus change, if nothing is selected, the first item is selected.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Catel.Windows.Interactivity;

namespace LibCsControls.Behaviors
{
    public class ListBoxOnGotFocusSelectFirstItemIfNoSelectedItem : BehaviorBase<ListBox>
    {
        protected override void OnAttached()
        {
            AssociatedObject.PreviewGotKeyboardFocus += AssociatedObjectOnPreviewGotKeyboardFocus;
        }

        private void AssociatedObjectOnPreviewGotKeyboardFocus(object Sender,
                                                               KeyboardFocusChangedEventArgs
                                                                   KeyboardFocusChangedEventArgs)
        {
            // Empty lists are skipped because index 0 does not exist; an existing selection is
            // never changed.
            if (AssociatedObject.SelectedIndex == -1 && AssociatedObject.Items.Count > 0)
                AssociatedObject.SelectedIndex = 0;
        }

        protected override void OnDetaching()
        {
            AssociatedObject.PreviewGotKeyboardFocus -= AssociatedObjectOnPreviewGotKeyboardFocus;
        }
    }
}
