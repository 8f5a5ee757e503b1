// Stand-in for Catel (Catel.MVVM): the value converters the code creates.
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Media;

namespace Catel.MVVM.Converters
{
    /// <summary>true gives Visible, anything else Collapsed; back again Visible gives true.</summary>
    public class BooleanToCollapsingVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is bool && (bool)value ? Visibility.Visible : Visibility.Collapsed;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is Visibility && (Visibility)value == Visibility.Visible;
        }
    }

    /// <summary>A Color gives a frozen SolidColorBrush of that color; back again a SolidColorBrush gives its Color.</summary>
    public class ColorToBrushConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(value is Color))
                return null;
            var brush = new SolidColorBrush((Color)value);
            brush.Freeze();
            return brush;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var brush = value as SolidColorBrush;
            return brush != null ? (object)brush.Color : null;
        }
    }
}
