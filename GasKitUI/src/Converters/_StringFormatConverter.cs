/*
 * Builds display text by applying the first bound value, as a composite format string, to the
 * remaining bound values, with enum arguments replaced by their localized names.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using Infralution.Localization.Wpf;

namespace GasKitUI.Converters
{
    /// <summary>
    /// Конвертер, для форматирования строк из нескольких значений.
    /// </summary>
    public class _StringFormatConverter : IMultiValueConverter
    {
        /// <summary>
        /// Объединяет значения с использованием формата строки.
        /// </summary>
        public Object Convert(Object[] Values, Type TargetType, Object Parameter, CultureInfo Culture)
        {
            String result = String.Empty;

            // Needs a string format plus at least one argument; otherwise the result is an empty
            // string. Example: {"{0} of {1}", 3, 5} gives "3 of 5".
            if (Values != null && Values.Length > 1 && Values[0] is String)
            {
                // Nulls and non-enum values reach String.Format unchanged. String.Format throws
                // FormatException when the format refers to more arguments than were bound.
                var args = Values.Skip(1).Select(t => t != null && t.GetType().IsEnum
                                                          ? ResourceEnumConverter.ConvertToString((Enum) t)
                                                          : t);
                result = String.Format(Values[0] as String, args.ToArray());
            }

            return result;
        }

        public Object[] ConvertBack(Object Value, Type[] TargetTypes, Object Parameter, CultureInfo Culture)
        {
            throw new NotImplementedException();
        }
    }
}
