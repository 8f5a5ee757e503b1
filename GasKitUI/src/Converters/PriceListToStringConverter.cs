/*
 * Formats a list of prices as one string separated by commas.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Data;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;

namespace GasKitUI.Converters
{
	public class PriceListToStringConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			IList<IPrice> prices = value as IList<IPrice>;
			if (prices == null)
			{
				return null;
			}

			// Each price is followed by ", ", so two prices give "A, B, ".
			string str = prices.Aggregate("", (Current, Next) => Current + FormatPrice(Next) + ", ");
			// Less than two characters can only mean an empty list, which returns "".
			if (str.Length < 2)
			{
				return str;
			}
			// Removes the last separator, turning "A, B, " into "A, B".
			return str.Remove(str.Length - 2);
		}

		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			return null;
		}

		private string FormatPrice(IPrice price)
		{
			// Uses the price's value, a format kind derived from its measure, and the price's
			// default decimal precision.
			return MeasurableFormatHelper.FormatMeasurable(price.Value, MeasurableFormatHelper.GetFormatKind(price.Measure), price.DefaultDecimalPrecision);
		}
	}
}
