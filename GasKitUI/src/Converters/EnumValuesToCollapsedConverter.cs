/*
 * Hides an element when the bound enum value equals the enum passed as the parameter, and shows it
 * otherwise.
 */
using System;
using System.Windows;
using System.Windows.Data;
using CoreCs.Types;

namespace GasKitUI.Converters
{
	public class EnumValuesToCollapsedConverter : IValueConverter
	{
		public object Convert(object Value, Type TargetType, object Parameter, System.Globalization.CultureInfo Culture)
		{
			// A missing value or parameter collapses the element.
			if (Parameter == null || Value == null)
			{
				return Visibility.Collapsed;
			}

			try
			{
				Enum enum1 = Parameter.CastTo<Enum>();
				Enum enum2 = Value.CastTo<Enum>();
				// Enum.Equals also compares the enum types, so values of different enum types
				// never match, even with the same number.
				return enum1.Equals(enum2) ? Visibility.Collapsed : Visibility.Visible;
			}
			catch (Exception)
			{
				// Any cast failure collapses the element as well.
				return Visibility.Collapsed;
			}
		}

		public object ConvertBack(object Value, Type TargetType, object Parameter, System.Globalization.CultureInfo Culture)
		{
			return null;
		}
	}
}
