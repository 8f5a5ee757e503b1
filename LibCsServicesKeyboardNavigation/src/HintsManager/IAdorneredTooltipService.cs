/*
 * Attaches hints to framework elements and sets whether they are visible, either directly with a
 * bool or through a WPF binding.
 */
using System.Windows;
using System.Windows.Data;

namespace LibCsServices.KeyboardNavigation.HintsManager
{
    public interface IAdorneredTooltipService
    {
        void SetHint(FrameworkElement Element, IHint Hint);
        void SetIsVisible(FrameworkElement Element, bool IsVisible);
        void SetIsVisibleBinding(FrameworkElement Element, Binding Binding);
    }
}
