/*
 * Attached double that scrolls a ScrollViewer horizontally to each new value through
 * ScrollToHorizontalOffset; on other elements it is only stored.
 */
using System.Windows;
using System.Windows.Controls;

namespace LibCsControls.Attached
{
    /// <summary>
    /// Sets the horizontal offset of a ScrollViewer.
    /// </summary>
    public class SetHorizontalOffset
    {
        public static readonly DependencyProperty OffsetProperty = DependencyProperty.RegisterAttached
            ("Offset",
             typeof(double),
             typeof(SetHorizontalOffset),
             new UIPropertyMetadata(0d, OnOffsetChanged));

        public static double GetOffset(DependencyObject obj) {
            var value = (double)obj.GetValue(OffsetProperty);

            return value;
        }

        public static void SetOffset(DependencyObject obj, double value) {
            obj.SetValue(OffsetProperty, value);
        }

        /// <summary>
        /// Runs only when the value changes, so setting the same offset again after the user
        /// scrolled away does not scroll back, and an unset property at its default of 0 never
        /// scrolls.
        /// </summary>
        private static void OnOffsetChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            var scrollViewer = d as ScrollViewer;

            if (scrollViewer != null) {
                scrollViewer.ScrollToHorizontalOffset((double)e.NewValue);
            }

        }
    }
}
