/*
 * Adorner content that takes its template from the "templ" resource and opens or closes warning
 * and error popups on mouse events. Each handler looks up its popup by name among the visual
 * children when the event fires. The show handlers open a popup only if it is enabled, and the
 * hide handlers close it unconditionally.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Threading;
using LibCsBaseControls.Helpers;

namespace LibCsControls
{
    /// <summary>
    /// Interaction logic for ValidationAdorner.xaml
    /// </summary>
    public partial class ValidationAdorner
    {
        public ValidationAdorner()
        {
            this.InitializeComponent();
            // Runs after InitializeComponent so that resources from the markup are available;
            // FindResource throws if the key is missing.
            ContentTemplate = (DataTemplate)FindResource("templ");
        }

        private void ShowWarningPopup(object Sender, MouseEventArgs E)
        {
            var warning = UiHelper.FindVisualChild<Popup>(this, "WarningPopup");

            // A disabled popup stays closed on hover.
            if (warning.IsEnabled)
            {
                warning.IsOpen = true;
            }
        }

        private void HideWarningPopup(object Sender, MouseEventArgs E)
        {
            var warning = UiHelper.FindVisualChild<Popup>(this, "WarningPopup");
            warning.IsOpen = false;
        }

        private void ShowErrorPopup(object Sender, MouseEventArgs E)
        {
            var warning = UiHelper.FindVisualChild<Popup>(this, "ErrorPopup");

            if (warning.IsEnabled)
            {
                warning.IsOpen = true;
            }
        }

        private void HideErrorPopup(object Sender, MouseEventArgs E)
        {
            var warning = UiHelper.FindVisualChild<Popup>(this, "ErrorPopup");
            warning.IsOpen = false;
        }
    }
}
