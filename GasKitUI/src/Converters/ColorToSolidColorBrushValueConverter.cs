/*
 * Turns a bound value into a SolidColorBrush for WPF bindings. A Color is wrapped as it is, and a
 * string is parsed by ColorConverter. Null passes through as null, and any other type raises an
 * exception.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;

namespace GasKitUI.Converters
{
    /// <summary>
    /// Конвертирует цвета, которые не предоставляются по требованию класса Color Библиотеки WPF
    /// </summary>
    public class ColorToSolidColorBrushValueConverter : IValueConverter
    {

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
            {
                return null;
            }

            // White is the fallback used when the string parses to null. For example, "#FF0000"
            // replaces it with red before the brush is built.
            var color = Color.FromRgb(255, 255, 255);

            //значение как Color
            if (value is Color)
            {
                color = (Color) value;
                return new SolidColorBrush(color);
            }

            //значение как string
            if (value is string)
            {
                var valueAsStr = value as string;
                // An empty string yields a brush with its default color, not an exception and not
                // the white fallback.
                if (string.IsNullOrEmpty(valueAsStr))
                    return new SolidColorBrush();
                // Strings that ColorConverter cannot parse make this call throw, so bad text
                // surfaces as an exception instead of falling back to white.
                var convertedValue = ColorConverter.ConvertFromString(valueAsStr);
                if (convertedValue != null)
                    color = (Color)convertedValue;
                return new SolidColorBrush(color);
            }

            throw new InvalidOperationException($"Unsupported type [{value.GetType().Name}] with value [{value}]");
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
