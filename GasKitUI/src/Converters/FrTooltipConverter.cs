/*
 * Builds a localized tooltip for a fiscal register from two bound values: its state and the result
 * of its last operation. A failed result takes precedence over the state.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using VelveTo.SalesManager.FiscalRegManager;
using CoreCli;
using Infralution.Localization.Wpf;


namespace GasKitUI.Converters
{
    public class FrTooltipConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (values == null || values.Length != 2)
            {
                return null;
            }
            // UnsetValue arrives while one of the bindings has not produced a value yet, so no
            // tooltip is shown then.
            if (values[0] == DependencyProperty.UnsetValue || values[1] == DependencyProperty.UnsetValue)
            {
                return null;
            }
            var state = (FiscalRegStates?)values[0];
            var res = (Result?)values[1];

            // A present result whose bool conversion is false is shown as its error code.
            // Otherwise a null state falls back to the enum's default value.
            if (res.HasValue && !(bool)res.Value)
            {
                return ResourceEnumConverter.ConvertToString((ResCode)res.Value);
            }

            return ResourceEnumConverter.ConvertToString(state.GetValueOrDefault());
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
}
