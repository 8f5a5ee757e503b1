/*
 * Multi-binding converter that expects exactly three values. The first is cast to bool and acts as
 * a gate. The result is true only when that gate holds and the second and third values are the
 * same reference.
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
    public class ReferenceEqualsWithBoolParamConverter : IMultiValueConverter
    {
        public object Convert(object[] Values, Type TargetType, object Parameter, CultureInfo Culture)
        {
            if (Values == null) return false;
            if (Values.Length != 3) return false;
            bool paramValue = CastHelper.CastTo<bool>(Values[0]);
            return paramValue && ReferenceEquals(Values[1], Values[2]);
        }

        /// <summary>
        /// Converting back throws, so bindings that use this converter must be one-way.
        /// </summary>
        public object[] ConvertBack(object Value, Type[] TargetTypes, object Parameter, CultureInfo Culture)
        {
            throw new NotImplementedException();
        }
    }
}
