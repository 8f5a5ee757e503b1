/*
 * Redirects keyboard focus that enters or moves within a ListBox, other than right after a mouse
 * press, to the container of its selected item. PreviewMouseDown sets a flag that lets the next
 * focus change pass untouched, so clicks focus what was clicked. Otherwise a focused item becomes
 * selected when nothing is selected, focus on the selected item's own container is left alone, and
 * anything else is sent to the selected container with FocusHelper.FocusOnce. The original change
 * is cancelled when either its old or its new focus lies outside the ListBox.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Catel.IoC;
using Catel.Windows.Interactivity;
using CoreCli.Log;
using CoreCs.Containers;
using LibCsBaseControls.Helpers.FocusHelper;
using LibCsBaseControls.Helpers.VisualTreeHelper;

namespace LibCsControls.Behaviors
{
    /// <summary>
    ///     Focuses selected ListBoxItem when ListBox gets keyboard focus.
    /// </summary>
    public class ListBoxOnGotFocusFocuseSelectedItem : BehaviorBase<ListBox>
    {
        private readonly ILog m_Log;

        /// <summary>
        /// Set by a press and consumed by the next focus change; a press that moves no focus leaves
        /// it set, and a later keyboard focus change is then skipped.
        /// </summary>
        private bool m_MouseDown;
        private IVisualTreeHelper m_VisualTreeHelper;

        public ListBoxOnGotFocusFocuseSelectedItem()
        {
            if (IsInDesignMode)
                return;

            if (m_Log == null)
                m_Log = IoC.Instance.ResolveType<ILog>()
                           .DuplicateAdd("Behaviors.ListBoxOnGotFocusFocuseSelectedItem");
            m_VisualTreeHelper = IoC.Instance.ResolveType<IVisualTreeHelper>();
        }

        protected override void OnAttached()
        {
            AssociatedObject.PreviewGotKeyboardFocus += AssociatedObjectOnPreviewGotKeyboardFocus;
            AssociatedObject.PreviewMouseDown += AssociatedObjectOnPreviewMouseDown;
        }

        private void AssociatedObjectOnPreviewMouseDown(object Sender, MouseButtonEventArgs ButtonEventArgs)
        {
            m_MouseDown = true;
        }

        private void AssociatedObjectOnPreviewGotKeyboardFocus(object Sender,
                                                               KeyboardFocusChangedEventArgs Args)
        {
            // With no new focus there is nothing to redirect from.
            if (Args.NewFocus == null)
                return;

            if (m_MouseDown)
            {
                m_MouseDown = false;
                return;
            }

            var listBox = Sender as ListBox;
            if (listBox == null)
                return;

            // The item itself is taking focus: with nothing selected, selecting it is enough and
            // focus stays on it.
            var listBoxItem = Args.OriginalSource as ListBoxItem;
            if (listBoxItem != null)
            {
                if (listBox.SelectedItem == null)
                {
                    listBoxItem.IsSelected = true;
                    return;
                }
                // Focus is already going to the selected item's container, matched by comparing
                // its DataContext with SelectedItem.
                if (listBox.SelectedItem == listBoxItem.DataContext)
                    return;
            }

            // No container exists when nothing is selected or the selected item's container isn't
            // generated; focus then goes where it was headed.
            var element = listBox.ItemContainerGenerator.ContainerFromItem(listBox.SelectedItem) as UIElement;
            if (element == null)
                return;
            FocusHelper.FocusOnce($"Focus {nameof(listBox)}.{nameof(listBox.SelectedItem)}", element);

            // If both old and new focus lie inside the ListBox the original change also proceeds;
            // otherwise it is cancelled, leaving focus to the FocusOnce request.
            if (!IsFocusWithinEventSource(listBox, Args.OldFocus as FrameworkElement)
                || !IsFocusWithinEventSource(listBox, Args.NewFocus as FrameworkElement))
            {
                Args.Handled = true;
            }
        }

        protected override void OnDetaching()
        {
            AssociatedObject.PreviewGotKeyboardFocus -= AssociatedObjectOnPreviewGotKeyboardFocus;
            AssociatedObject.PreviewMouseDown -= AssociatedObjectOnPreviewMouseDown;
        }

        /// <summary>
        ///     Determines whether focus is on the FrameworkElement provided or any of its descendents.
        /// </summary>
        private bool IsFocusWithinEventSource(FrameworkElement FocusOwnerToCheck,
                                              FrameworkElement ElementWithFocus)
        {
            // A focus that isn't a FrameworkElement arrives here as null and returns false, so it
            // counts as outside the ListBox.
            if (FocusOwnerToCheck == null)
                return false;

            // We continue to go up the control chain until we find a match or we run out of parents.
            while (ElementWithFocus != null)
            {
                if (ReferenceEquals(FocusOwnerToCheck, ElementWithFocus))
                {
                    return true;
                }

                ElementWithFocus = m_VisualTreeHelper.FindVisualParent<FrameworkElement>(ElementWithFocus);
            }

            return false;
        }
    }
}
