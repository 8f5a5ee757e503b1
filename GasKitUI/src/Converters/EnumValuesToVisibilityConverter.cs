using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using CoreCs.Types;

namespace GasKitUI.Converters
{
    /// <summary>
    /// Represents the 'EnumValuesToVisibility' converter.
    /// </summary>
    public class EnumValuesToVisibilityConverter : IValueConverter
    {
        /// <summary>
        /// Метод преобразования.
        /// </summary>
        /// <param name="Value"> Значение фильтра.</param>
        /// <param name="TargetType"> Тип данных.</param>
        /// <param name="Parameter"> Параметры.</param>
        /// <param name="Culture"> Язык.</param>
        public object Convert(object Value, Type TargetType, object Parameter, CultureInfo Culture)
        {
            if (Parameter == null || Value == null)
            {
                return Visibility.Collapsed;
            }
            try
            {
                return (CastHelper.CastTo<Enum>(Parameter)).Equals(CastHelper.CastTo<Enum>(Value))
                           ? Visibility.Visible
                           : Visibility.Collapsed;
            }
            catch (Exception)
            {
                return Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Метод обратного преобразования.
        /// </summary>
        /// <param name="Value"> Значение фильтра.</param>
        /// <param name="TargetType"> Тип данных.</param>
        /// <param name="Parameter"> Параметры.</param>
        /// <param name="Culture"> Язык.</param>
        public object ConvertBack(object Value, Type TargetType, object Parameter, CultureInfo Culture)
        {
            return null;
        }
    }
}
