/*
 * Shows an element only when the bound BasketListFilters value equals the filter given as the
 * converter parameter.
 */
using System;
using System.Windows;
using System.Windows.Data;
using ObraLix.Screens.Pos.Sales.BasketList;

namespace GasKitUI.Converters
{
	internal class BasketListFilterToVisibilityConverter : IValueConverter
	{
		public object Convert(object Value, Type TargetType, object Parameter, System.Globalization.CultureInfo Culture)
		{
			// If either the value or the parameter is not a filter, the element stays visible
			// instead of being hidden.
			if (!(Value is BasketListFilters))
			{
				return Visibility.Visible;
			}
			if (!(Parameter is BasketListFilters))
			{
				return Visibility.Visible;
			}

			BasketListFilters value = (BasketListFilters) Value;
			BasketListFilters parameter = (BasketListFilters) Parameter;

			// Hidden rather than Collapsed keeps the element's layout space. Example: value A with
			// parameter B gives Hidden.
			return value == parameter ? Visibility.Visible : Visibility.Hidden;
		}

		public object ConvertBack(object Value, Type TargetType, object Parameter, System.Globalization.CultureInfo Culture)
		{
			throw new NotImplementedException();
		}
	}
}
