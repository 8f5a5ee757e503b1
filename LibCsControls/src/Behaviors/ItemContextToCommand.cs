/*
 * Trigger action that runs its command with the data context of the ListBoxItem a mouse button
 * event happened in. If any step does not resolve (not a mouse button argument, no visual source,
 * a Source that is not an ItemsControl, or a click outside a ListBoxItem), it returns without
 * running the command.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Catel.Windows.Interactivity;

namespace LibCsControls.Behaviors
{
    public class ItemContextToCommand : CommandTriggerActionBase<FrameworkElement>
    {
        protected override void Invoke(object Parameter)
        {
            var eventArgs = Parameter as MouseButtonEventArgs;
            if (eventArgs == null)
                return;

            var dependencyObject = eventArgs.OriginalSource as DependencyObject;
            if (dependencyObject == null)
                return;

            var itemsControl = eventArgs.Source as ItemsControl;
            if (itemsControl == null)
                return;

            var item
                = ItemsControl.ContainerFromElement(itemsControl, dependencyObject) as ListBoxItem;

            if (item == null)
                return;

            // The container's DataContext is normally its data item, so the command gets the bound
            // object rather than the container.
            ExecuteCommand(item.DataContext);
        }
    }
}
