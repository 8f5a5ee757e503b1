/*
 * Applies the same retrying scroll to a DataGrid. Each selection change restarts a ScrollLogic
 * timer that calls ScrollIntoView on every tick until the selected row's container exists.
 */
namespace LibCsControls.Behaviors
{
    using System.Windows.Controls;
    using System.Windows.Interactivity;

    public class ScrollDataGridIntoViewBehavior : Behavior<DataGrid>
    {
        private ScrollLogic<DataGrid> m_ScrollIntoViewLogic;

        protected override void OnAttached()
        {
            base.OnAttached();
            m_ScrollIntoViewLogic = new ScrollLogic<DataGrid>(AssociatedObject, ScrollIntoView);
            AssociatedObject.SelectionChanged += AssociatedObject_SelectionChanged;
        }

        private void AssociatedObject_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A null selection is passed on as well; ScrollLogic stores it and starts no new
            // attempt.
            m_ScrollIntoViewLogic.AssociatedObject_SelectionChanged(AssociatedObject.SelectedItem);
        }

        private void ScrollIntoView()
        {
            if (AssociatedObject == null)
            {
                return;
            }

            AssociatedObject.UpdateLayout();

            // SelectedItem is read again on every tick, so the newest selection is the one
            // scrolled to.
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
