using System.Windows;
using System.Windows.Controls;

namespace LibCsControls.Attached
{
    /// <summary>
    /// This behavior scrolls a DataGrid to the item given by ScrollTo.
    /// Use by external DoScroll and ScrollTo dependency properties
    /// </summary>
    public class ScrollIntoView
    {
        /// <summary>
        /// Property DoScroll
        /// </summary>
        public static readonly DependencyProperty DoScrollProperty = DependencyProperty.RegisterAttached
            ("DoScroll",
             typeof(bool),
             typeof(ScrollIntoView),
             new PropertyMetadata(false, null, CoerceValueCallback));

        public static void SetDoScroll(UIElement Element, bool Value) {
            Element.SetValue(DoScrollProperty, Value);
        }

        public static bool GetDoScroll(UIElement Element) {
            return (bool)Element.GetValue(DoScrollProperty);
        }

        public static readonly DependencyProperty ScrollToProperty = DependencyProperty.RegisterAttached
            ("ScrollTo", typeof(object), typeof(ScrollIntoView), null);

        public static void SetScrollTo(UIElement element, object value) {
            element.SetValue(ScrollToProperty, value);
        }

        public static object GetScrollTo(UIElement element) {
            return element.GetValue(ScrollToProperty);
        }

        /// <summary>
        /// CoerceValueCallback only method which seems to be executed at least after every OnPropertyChange
        /// </summary>
        private static object CoerceValueCallback(DependencyObject O, object BaseValue) {
            ScrollSelectedIntoView(O);
            return BaseValue;
        }

        private static void ScrollSelectedIntoView(DependencyObject DependencyObject) {
            var dataGrid = DependencyObject as DataGrid;

            if (dataGrid == null) {
                return;
            }

            var scrollTop = GetScrollTo(dataGrid);

            if (scrollTop == null) {
                return;
            }

            dataGrid.ScrollIntoView(scrollTop);
        }
    }
}
