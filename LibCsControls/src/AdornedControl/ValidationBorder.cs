using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using LibCsControls.Attached.Adorners;

namespace LibCsControls.AdornedControl
{
    /// <summary>
    /// Default validation border adorner: a frame around the adorned element, red when the element
    /// has errors, orange when it has warnings only (ValidateableControlAdorner.HasErrors/HasWarnings
    /// copied from the adorned element).
    /// </summary>
    public class ValidationBorder : Border
    {
        public ValidationBorder()
        {
            HorizontalAlignment = HorizontalAlignment.Stretch;
            VerticalAlignment = VerticalAlignment.Stretch;
            IsHitTestVisible = false;
            BorderThickness = new Thickness(1);
            SetBinding(BorderBrushProperty, new MultiBinding
            {
                Bindings =
                {
                    new Binding { Path = new PropertyPath(ValidateableControlAdorner.HasErrorsProperty), RelativeSource = RelativeSource.Self },
                    new Binding { Path = new PropertyPath(ValidateableControlAdorner.HasWarningsProperty), RelativeSource = RelativeSource.Self }
                },
                Converter = new StateToBrushConverter()
            });
        }

        private class StateToBrushConverter : IMultiValueConverter
        {
            public object Convert(object[] Values, System.Type TargetType, object Parameter, System.Globalization.CultureInfo Culture)
            {
                if (Values.Length > 0 && Values[0] is bool && (bool)Values[0])
                    return Brushes.Red;
                if (Values.Length > 1 && Values[1] is bool && (bool)Values[1])
                    return Brushes.Orange;
                return Brushes.Transparent;
            }

            public object[] ConvertBack(object Value, System.Type[] TargetTypes, object Parameter, System.Globalization.CultureInfo Culture)
            {
                return null;
            }
        }
    }
}
