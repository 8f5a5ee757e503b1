using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using LibCsControls.Attached.Adorners;

namespace LibCsControls.AdornedControl
{
    /// <summary>
    /// Default hint adorner: shows the hint text (HintsAdorner.HintContent copied from the adorned
    /// element) at the top left corner of the element.
    /// </summary>
    public class HintControl : ContentControl
    {
        public HintControl()
        {
            HorizontalAlignment = HorizontalAlignment.Left;
            VerticalAlignment = VerticalAlignment.Top;
            IsHitTestVisible = false;
            Focusable = false;
            Background = Brushes.LightYellow;
            BorderBrush = Brushes.Gray;
            BorderThickness = new Thickness(1);
            Padding = new Thickness(2, 0, 2, 0);
            Template = CreateTemplate();
            SetBinding(ContentProperty, new Binding { Path = new PropertyPath(HintsAdorner.HintContentProperty), RelativeSource = RelativeSource.Self });
        }

        private static ControlTemplate CreateTemplate()
        {
            var border = new FrameworkElementFactory(typeof(Border));
            border.SetValue(Border.BackgroundProperty, new TemplateBindingExtension(BackgroundProperty));
            border.SetValue(Border.BorderBrushProperty, new TemplateBindingExtension(BorderBrushProperty));
            border.SetValue(Border.BorderThicknessProperty, new TemplateBindingExtension(BorderThicknessProperty));
            border.SetValue(Border.PaddingProperty, new TemplateBindingExtension(PaddingProperty));
            border.AppendChild(new FrameworkElementFactory(typeof(ContentPresenter)));
            return new ControlTemplate(typeof(HintControl)) { VisualTree = border };
        }
    }
}
