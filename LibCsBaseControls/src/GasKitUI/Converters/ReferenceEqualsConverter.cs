/*
 * Multi-binding converter that returns true only when exactly two values are bound and both are
 * the same object reference. A null array or any other count gives false.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace GasKitUI.Converters
{
    public class ReferenceEqualsConverter : IMultiValueConverter
    {
        public object Convert(object[] Values, Type TargetType, object Parameter, CultureInfo Culture)
        {
            if (Values == null) return false;
            if (Values.Length != 2) return false;
            return ReferenceEquals(Values[0], Values[1]);
        }

        /// <summary>
        /// Only one-way bindings are supported, because converting back throws.
        /// </summary>
        public object[] ConvertBack(object Value, Type[] TargetTypes, object Parameter, CultureInfo Culture)
        {
            throw new NotImplementedException();
        }
    }
}
