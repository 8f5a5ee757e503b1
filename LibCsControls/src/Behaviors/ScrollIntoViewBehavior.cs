/*
 * Keeps a ListBox's selected item scrolled into view, retrying until its container exists.
 * Selection changes go to a ScrollLogic, which calls ScrollIntoView on a timer until the item's
 * container is generated or the time limit passes.
 */
namespace LibCsControls.Behaviors
{
    using System.Windows.Controls;
    using System.Windows.Interactivity;

    public class ScrollIntoViewBehavior : Behavior<ListBox>
    {
        private ScrollLogic<ListBox> m_ScrollIntoViewLogic;

        protected override void OnAttached()
        {
            base.OnAttached();
            // ScrollLogic is created here, so it exists before the first SelectionChanged arrives.
            m_ScrollIntoViewLogic = new ScrollLogic<ListBox>(AssociatedObject, ScrollIntoView);
            AssociatedObject.SelectionChanged += AssociatedObject_SelectionChanged;
        }

        private void AssociatedObject_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            m_ScrollIntoViewLogic.AssociatedObject_SelectionChanged(AssociatedObject.SelectedItem);
        }

        private void ScrollIntoView()
        {
            if (AssociatedObject == null)
            {
                return;
            }

            // Layout is brought up to date first, so scrolling uses current item sizes.
            AssociatedObject.UpdateLayout();

            if (AssociatedObject.SelectedItem != null)
            {
                AssociatedObject.ScrollIntoView(AssociatedObject.SelectedItem);
            }
        }

        protected override void OnDetaching()
        {
            base.OnDetaching();
            AssociatedObject.SelectionChanged -= AssociatedObject_SelectionChanged;
            m_ScrollIntoViewLogic.Dispose();
        }
    }
}
