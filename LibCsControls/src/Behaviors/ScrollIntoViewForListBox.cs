/*
 * Scrolls a ListBox so its newly selected item is visible. Every SelectionChanged goes through
 * Scroll, which queues the scrolling on the dispatcher. Subclasses can veto it through
 * AdditionalCondition.
 */
namespace LibCsControls.Behaviors
{
    using System;
    using System.Windows.Controls;
    using System.Windows.Interactivity;
    using System.Windows.Threading;

    public class ScrollIntoViewForListBox : Behavior<ListBox>
    {
        /// <summary>
        /// The last item scrolled to. A reference comparison stops repeated events for the same
        /// item from queueing another scroll. It is not cleared when the selection becomes null, so
        /// selecting that same item again later does not scroll.
        /// </summary>
        private object m_LastSelected;

        protected override void OnAttached()
        {
            base.OnAttached();

            AssociatedObject.SelectionChanged += AssociatedObject_SelectionChanged;
        }

        private void AssociatedObject_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
                        Scroll(sender);
        }

        protected void Scroll(object sender)
        {
            if (sender is ListBox)
            {
                var listBox = sender as ListBox;

                if (listBox.SelectedItem != null && m_LastSelected != listBox.SelectedItem && AdditionalCondition())
                {
                    m_LastSelected = listBox.SelectedItem;
                    // Loaded priority runs after pending layout work, so the item containers of a
                    // list that just changed exist before scrolling.
                    listBox.Dispatcher.BeginInvoke(DispatcherPriority.Loaded, new Action(() => ScrollIntoView(listBox)));
                }
            }
        }

        protected virtual bool AdditionalCondition()
        {
            return true;
        }

        /// <summary>
        /// UpdateLayout forces a layout pass so ScrollIntoView sees current sizes. The selection is
        /// read again because it may have changed while the call was queued.
        /// </summary>
        private static void ScrollIntoView(ListBox listBox)
        {
            listBox.UpdateLayout();

            if (listBox.SelectedItem != null)
            {
                listBox.ScrollIntoView(listBox.SelectedItem);
            }
        }

        protected override void OnDetaching()
        {
            base.OnDetaching();

            AssociatedObject.SelectionChanged -= AssociatedObject_SelectionChanged;
        }
    }
}
