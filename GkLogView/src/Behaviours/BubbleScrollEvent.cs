/*
 * Makes a UIElement pass mouse-wheel scrolling up to its ancestors rather than to its own content.
 * The original wheel event is marked handled during the preview pass, and a new MouseWheel event
 * is raised on the element itself, so it bubbles up from here and skips any nested scrollable
 * children.
 */
using System.Windows.Input;
using System.Windows;
using System.Windows.Interactivity;

namespace GkLogView.Behaviours
{
    public sealed class BubbleScrollEvent : Behavior<UIElement>
    {
        protected override void OnAttached()
        {
            base.OnAttached();
            AssociatedObject.PreviewMouseWheel += AssociatedObject_PreviewMouseWheel;
        }

        protected override void OnDetaching()
        {
            AssociatedObject.PreviewMouseWheel -= AssociatedObject_PreviewMouseWheel;
            base.OnDetaching();
        }

        private void AssociatedObject_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            e.Handled = true;
            var Args = new MouseWheelEventArgs(e.MouseDevice, e.Timestamp, e.Delta)
            {
                RoutedEvent = UIElement.MouseWheelEvent
            };
            AssociatedObject.RaiseEvent(Args);
        }
    }
}
