using System;
using System.Globalization;
using System.Windows.Data;
using CoreCs.Types;

namespace GasKitUI.Converters
{
    /// <summary>
    /// Represents the 'EnumValuesEqual' converter.
    /// </summary>
    public class EnumValuesEqualConverter : IValueConverter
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
            if (parameter == null || value == null)
            {
                return false;
            }
            return CastHelper.CastTo<Enum>(parameter).Equals(CastHelper.CastTo<Enum>(value));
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
            return null;
        }
    }
}
