/*
 * Attached string that copies each new value into a FrameworkElement's Name, so Name can be set
 * through this attached property; on other DependencyObjects the value is only stored.
 */
using System.Windows;

namespace LibCsControls.Attached
{
    public class NewControlName
    {
        public static readonly DependencyProperty NameProperty =
            DependencyProperty.RegisterAttached("Name", typeof(string), typeof(NewControlName), new PropertyMetadata(NamePropertyChanged));

        public static void SetName(DependencyObject obj, string value) {
            obj.SetValue(NameProperty, value);
        }

        private static void NamePropertyChanged(DependencyObject O, DependencyPropertyChangedEventArgs Args) {
            // Runs only on an actual change, so setting the same string again does not reassign
            // Name.
            if (O is FrameworkElement) {
                (O as FrameworkElement).Name = (string)Args.NewValue;
            }
        }

        public static string GetName(DependencyObject obj) {
            return (string)obj.GetValue(NameProperty);
        }
    }
}
