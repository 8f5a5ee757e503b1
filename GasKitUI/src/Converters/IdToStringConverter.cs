/*
 * Turns an id object into text for display and parses text back into a new id of the bound type.
 * Display yields an empty string for anything that is not a valid id, including when an exception
 * is thrown. Parsing yields a default-constructed id for text that is not an unsigned integer.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using CoreCs.BaseTypes;

namespace GasKitUI.Converters
{
    public class IdToStringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                var id = value as IId;
                if (id == null)
                {
                    return "";
                }
                if (!id.IsValid)
                {
                    return "";
                }
                return value.ToString();
            }
            catch (Exception)
            {
                return "";
            }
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
                uint newval;
                if (!uint.TryParse(str, out newval))
                {
                    return Activator.CreateInstance(targetType);
                }
                // Example: "42" calls the target type's constructor with 42u, while "-1" fails the
                // unsigned parse and yields the parameterless instance. If a constructor call
                // throws, null is returned.
                return Activator.CreateInstance(targetType, newval);
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
