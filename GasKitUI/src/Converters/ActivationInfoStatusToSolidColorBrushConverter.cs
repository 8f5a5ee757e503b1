/*
 * Maps an ActivationStatus to a background brush. Soon and Urgent share one fixed color, Expired
 * and Deactivated share another, and null or any other status gives a transparent brush.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;
using CoreCs.Types;
using ObraLix.ViewModels.Sys;

namespace GasKitUI.Converters
{
	public class ActivationInfoStatusToSolidColorBrushConverter : IValueConverter
	{
		#region Implementation of IValueConverter

		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			// A missing status gives a transparent brush, so nothing is highlighted.
			if (value == null)
			{
				return new SolidColorBrush(Colors.Transparent);
			}

			ActivationStatus activationStatus = value.CastNotNullTo<ActivationStatus>();

			switch (activationStatus)
			{
				case ActivationStatus.Soon:
				case ActivationStatus.Urgent:
					// The hex string is parsed and a new brush is created on every conversion.
					return new SolidColorBrush((Color)ColorConverter.ConvertFromString("#B03519"));

				case ActivationStatus.Expired:
				case ActivationStatus.Deactivated:
					return new SolidColorBrush((Color)ColorConverter.ConvertFromString("#CA7500"));

				default:
					return new SolidColorBrush(Colors.Transparent);
			}
		}

		/// <summary>
		/// One-way only; binding back throws.
		/// </summary>
		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			throw new NotImplementedException();
		}

		#endregion
	}
}
