/*
 * Selects the ListBoxItem that contains a control when that control gets a left button press. The
 * press is seen in the preview phase, so this works even where a child such as a Button marks the
 * bubbling press handled and the item would not see it.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Catel.Windows.Interactivity;

namespace LibCsControls.Behaviors
{
    public class OnClickSelectParentListBoxItem : BehaviorBase<Control>
    {
        protected override void OnAssociatedObjectLoaded()
        {
            AssociatedObject.PreviewMouseLeftButtonDown += AssociatedObjectOnMouseLeftButtonUp;
        }

        protected override void OnAssociatedObjectUnloaded()
        {
            AssociatedObject.PreviewMouseLeftButtonDown -= AssociatedObjectOnMouseLeftButtonUp;
            base.OnAssociatedObjectUnloaded();
        }

        private void AssociatedObjectOnMouseLeftButtonUp(object Sender, RoutedEventArgs RoutedEventArgs)
        {
            // Climbs visual parents until a ListBoxItem or the root; outside any item nothing is
            // selected. Setting IsSelected follows the ListBox's SelectionMode, so in single mode
            // the previous selection is replaced.
            var parent = VisualTreeHelper.GetParent(AssociatedObject);
            while (!(parent is ListBoxItem) && parent != null)
            {
                parent = VisualTreeHelper.GetParent(parent);
            }

            if (parent == null)
                return;

            (parent as ListBoxItem).IsSelected = true;
        }
    }
}
