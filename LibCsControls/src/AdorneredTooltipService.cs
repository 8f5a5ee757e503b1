using System.Windows;
using System.Windows.Data;
using LibCsControls.Attached.Adorners;
using LibCsServices.KeyboardNavigation.HintsManager;

namespace LibCsControls
{
    /// <summary>
    /// Shows the keyboard hints of the hints manager as hint adorners (HintsAdorner) of the elements.
    /// </summary>
    public class AdorneredTooltipService : IAdorneredTooltipService
    {
        public void SetHint(FrameworkElement Element, IHint Hint)
        {
            HintsAdorner.SetHint(Element, Hint);
        }

        public void SetIsVisible(FrameworkElement Element, bool IsVisible)
        {
            HintsAdorner.SetIsHintAdornerVisible(Element, IsVisible);
        }

        public void SetIsVisibleBinding(FrameworkElement Element, Binding Binding)
        {
            Element.SetBinding(HintsAdorner.IsHintAdornerVisibleProperty, Binding);
        }
    }
}
