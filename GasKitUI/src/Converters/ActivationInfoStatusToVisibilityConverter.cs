/*
 * Shows an element for any ActivationStatus that needs attention (Soon, Urgent, Expired,
 * Deactivated). It collapses the element for OK, for null and for any other value.
 */
using System;
using System.Windows;
using System.Windows.Data;
using CoreCs.Types;
using ObraLix.ViewModels.Sys;

namespace GasKitUI.Converters
{
	public class ActivationInfoStatusToVisibilityConverter : IValueConverter
	{
		#region Implementation of IValueConverter

		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			// With no status, the element takes no layout space.
			if (value == null)
			{
				return Visibility.Collapsed;
			}

			ActivationStatus activationStatus = value.CastNotNullTo<ActivationStatus>();

			switch (activationStatus)
			{
				case ActivationStatus.Soon:
				case ActivationStatus.Urgent:
				case ActivationStatus.Expired:
				case ActivationStatus.Deactivated:
					return Visibility.Visible;
				// OK and any unlisted status both collapse.
				case ActivationStatus.OK:
					return Visibility.Collapsed;
				default:
					return Visibility.Collapsed;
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
