using System;
using System.Globalization;
using System.Windows.Data;

namespace GasKitUI.Converters
{
    /// <summary>
    /// Represents the 'IsNull' converter.
    /// </summary>
    public class IsNullConverter : IValueConverter
    {
        /// <summary>
        /// Метод преобразования.
        /// </summary>
        /// <param name="value"> Значение фильтра.</param>
        /// <param name="targetType"> Тип данных.</param>
        /// <param name="parameter"> Параметры.</param>
        /// <param name="culture"> Язык.</param>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value == null;
        }

        /// <summary>
        /// Метод обратного преобразования.
        /// </summary>
        /// <param name="value"> Значение фильтра.</param>
        /// <param name="targetType"> Тип данных.</param>
        /// <param name="parameter"> Параметры.</param>
        /// <param name="culture"> Язык.</param>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new InvalidOperationException("IsNullConverter can only be used OneWay.");
        }
    }
}
