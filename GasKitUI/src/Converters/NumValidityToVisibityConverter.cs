/*
 * Shows an element when a number's validity matches the expected state given as a boolean
 * parameter.
 */
using System;
using System.Windows;
using System.Windows.Data;
using CoreCs.BaseTypes;

namespace GasKitUI.Converters
{
	public class NumValidityToVisibityConverter : IValueConverter
	{
		public object Convert(object Value, Type TargetType, object Parameter, System.Globalization.CultureInfo Culture)
		{
			try
			{
				// A null parameter converts to false. A string that is not a boolean throws, and
				// the catch then collapses the element.
				bool parameter = System.Convert.ToBoolean(Parameter);

				bool numIsValid = false;

				if (Value != null)
				{
					// A value that is not an INum counts as invalid, just like one with no value.
					INum value = Value as INum;
					if (value != null)
					{
						if (value.HasValue)
							numIsValid = true;
					}
				}

				// Example: parameter "False" with an empty INum gives false == false, so the
				// element is Visible.
				return parameter == numIsValid ? Visibility.Visible : Visibility.Collapsed;
			}
			catch (Exception)
			{
				return Visibility.Collapsed;
			}

		}

		public object ConvertBack(object Value, Type TargetType, object Parameter, System.Globalization.CultureInfo Culture)
		{
			throw new NotImplementedException();
		}
	}
}
