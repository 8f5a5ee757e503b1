/*
 * Turns a bool or nullable bool into Visible or Collapsed for a WPF binding, and turns Visible
 * back into true. A parameter that casts to true inverts the result in both directions.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using CoreCs.Types;

namespace GasKitUI.Converters
{
    public class InvertibleCollapsedConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            bool isVisible = false;

            // Null, or any value that is not a bool, leaves isVisible false, so it gives
            // Collapsed, or Visible when inverted.
            if (value == null) isVisible = false;
            else if (value is bool) isVisible = (bool)value;
            else if (value is bool?) isVisible = ((bool?)value).GetValueOrDefault();

            // For example, the value true with the parameter true becomes false and returns
            // Collapsed.
            bool shouldInvert = CastHelper.CastTo<bool>(parameter);
            if (shouldInvert) isVisible = !isVisible;
            
            return isVisible ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>
        /// Does not really convert back, but restores initial Value as best as it can (just guesses it is the same as original).
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            Visibility vis = CastHelper.CastTo<Visibility>(value);
            bool shouldInvert = CastHelper.CastTo<bool>(parameter);
            bool res = (vis == Visibility.Visible);
            // Here the inversion is applied only when a parameter is given, so Visible with no
            // parameter returns true.
            if (parameter != null)
                if (shouldInvert) res = !res;
            return res;
        }
    }
}
