/*
 * Picks a border brush from two bound flags: red when there are errors, green when there are none
 * but the value is dirty, and transparent otherwise.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;

namespace GasKitUI.Converters
{
    public class ValidationBorderBrushConverter : IMultiValueConverter
    {
        public Object Convert(Object[] Values, Type TargetType, Object Parameter, CultureInfo Culture)
        {
            // Any count other than exactly two, or non-Boolean entries, falls through to
            // transparent. Errors are checked first, so red wins when both flags are true. A new
            // brush is created on each call.
            if (Values != null && Values.Length == 2)
            {
                var hasErrors = Values[0] is Boolean && (Boolean) Values[0];
                var dirty = Values[1] is Boolean && (Boolean) Values[1];

                if (hasErrors)
                {
                    return new SolidColorBrush(Colors.Red);
                }

                if (dirty)
                {
                    return new SolidColorBrush(Colors.Green);
                }
            }

            return new SolidColorBrush(Colors.Transparent);
        }

        public Object[] ConvertBack(Object Value, Type[] TargetTypes, Object Parameter, CultureInfo Culture)
        {
            throw new NotImplementedException();
        }
    }
}
