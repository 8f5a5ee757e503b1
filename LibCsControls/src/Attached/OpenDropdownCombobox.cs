/*
 * Attached bool that drives a ComboBox's IsDropDownOpen: each change of the attached value is
 * copied to the drop-down. When the ComboBox opens or closes itself, nothing here writes that
 * state back.
 */
using System.Windows;
using System.Windows.Controls;

namespace LibCsControls.Attached
{
    public class OpenDropdownCombobox
    {
        #region IsOpen

        public static readonly DependencyProperty IsOpenProperty =
            DependencyProperty.RegisterAttached("IsOpen", typeof(bool), typeof(OpenDropdownCombobox), new UIPropertyMetadata(false, OnIsOpenPropertyChanged));

        public static bool GetIsOpen(DependencyObject obj) {
            return (bool)obj.GetValue(IsOpenProperty);
        }

        public static void SetIsOpen(DependencyObject obj, bool value) {
            obj.SetValue(IsOpenProperty, value);
        }

        static void OnIsOpenPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            // Only ComboBox targets are supported; the direct cast fails for any other element.
            var comboBox = (ComboBox)d;
            comboBox.IsDropDownOpen = (bool)e.NewValue;
        }
        #endregion
    }
}
