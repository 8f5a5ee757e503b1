/*
 * Multiplies a numeric binding value by a factor parsed from the string parameter, and divides by
 * the same factor on the way back. The result keeps the value's type when that type is int, uint,
 * decimal or double.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using CoreCs.Tools.String;

namespace GasKitUI.Converters
{
	public class PercentConverter : IValueConverter
	{

		public object Convert(object Value, Type TargetType, object Parameter, CultureInfo Culture)
		{
			// A null value, a missing or non-string parameter, an unparseable factor or an
			// unsupported value type each yield the boxed int 0.
			if (Value == null || Parameter==null) return 0;

			if (!(Parameter is string)) return 0;

            double? parameter = DoubleParseHelper.StringToDouble(Parameter as string);
            if (!parameter.HasValue) return 0;

			// Integer values are multiplied as double and rounded back by Convert.ToInt32. For
			// example, 7 with the parameter "0.5" gives 3.5, which rounds to 4.
			if (Value is int) return System.Convert.ToInt32(((int)Value) * parameter.Value);
			if (Value is uint) return System.Convert.ToUInt32(((uint)Value) * parameter.Value);
			if (Value is decimal) return (((decimal)Value) * System.Convert.ToDecimal(parameter.Value));
			if (Value is double) return (((double)Value) * parameter.Value);
			return 0;
		}


		public object ConvertBack(object Value, Type TargetType, object Parameter, CultureInfo Culture)
		{
			if (Value == null || Parameter == null) return 0;

			if (!(Parameter is string)) return 0;

            double? parameter = DoubleParseHelper.StringToDouble(Parameter as string);
            if (!parameter.HasValue) return 0;

			// A factor of zero gives infinity for int and uint, which makes Convert throw
			// OverflowException. Decimal throws DivideByZeroException, and double returns
			// infinity.
			if (Value is int) return System.Convert.ToInt32(((int)Value) / parameter.Value);
			if (Value is uint) return System.Convert.ToUInt32(((uint)Value) / parameter.Value);
			if (Value is decimal) return (((decimal)Value) / System.Convert.ToDecimal(parameter.Value));
			if (Value is double) return (((double)Value) / parameter.Value);
			return 0;
		}
	}
}
