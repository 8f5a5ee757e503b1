/*
 * Displays a numeric wrapper's value and parses text back into a new wrapper of the bound type.
 * Null, non-wrapper values and wrappers without a value display as an empty string.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using CoreCs.BaseTypes;

namespace GasKitUI.Converters
{
    public class NumToStringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
            {
                return "";
            }
            var num = value as INum;
            if (num == null)
            {
                return "";
            }
            if (!num.HasValue)
            {
                return "";
            }
            // The value is returned as is, not formatted into a string here.
            return num.Value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                if (value == null)
                {
                    return Activator.CreateInstance(targetType);
                }
                var str = value as string;
                if (string.IsNullOrEmpty(str))
                {
                    return Activator.CreateInstance(targetType);
                }
                int newval;
                if (!int.TryParse(str, out newval))
                {
                    return Activator.CreateInstance(targetType);
                }
                // Parsed numbers above 30000 fall back to a default-constructed instance, while
                // zero and negatives pass. Example: "30001" gives the parameterless instance, and
                // "-5" calls the constructor with -5.
                if (newval > 30000)
                {
                    return Activator.CreateInstance(targetType);
                }
                return Activator.CreateInstance(targetType, newval);
            }
            catch (Exception)
            {
                // If a constructor call throws, the result is null.
                return null;
            }
        }
    }
}
