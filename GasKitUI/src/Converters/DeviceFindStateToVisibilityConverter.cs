using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using CoreCs.Types;
using ObraLix.ViewModels.Configuration.DeviceFindState;

namespace GasKitUI.Converters
{
    /// <summary>
    /// Represents the 'DeviceFindStateToVisibilityConverter' converter.
    /// </summary>
    [ValueConversion(typeof(DeviceFindStateEnum), typeof(Visibility))]
    public class DeviceFindStateToVisibilityConverter : IValueConverter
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
            var Input = CastHelper.CastNotNullTo<DeviceFindStateEnum>(Value);
            var IsSearch = CastHelper.CastTo<bool>(Parameter);
            if (IsSearch)
            {
                return Input == DeviceFindStateEnum.FindingDevice ? Visibility.Visible : Visibility.Hidden;
            }
            else
            {
                return (Input == DeviceFindStateEnum.FindFailed || Input == DeviceFindStateEnum.FindWarning)
                    ? Visibility.Visible
                    : Visibility.Hidden;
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
            throw new NotSupportedException();
        }
    }
}
