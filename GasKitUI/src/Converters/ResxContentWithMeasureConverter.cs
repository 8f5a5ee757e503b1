/*
 * Builds a label of the form "Label (Measure)". The text is localized by looking up the label key
 * named in the converter parameter and the bound Measures value.
 */
using System;
using System.Windows;
using System.Windows.Data;
using Catel.IoC;
using CoreCli;
using CoreCs.Containers;
using CoreCs.Units.common.v2;
using ObraLix.Localization;

namespace GasKitUI.Converters
{
	public class ResxContentWithMeasureConverter : IValueConverter
	{
		public object Convert(object Value, Type TargetType, object Parameter, System.Globalization.CultureInfo Culture)
		{
			try
			{
				// Only a Measures value can be localized; anything else gives null.
				if (!(Value is Measures))
				{
					return null;
				}

				string paramterToString = Parameter as String ?? String.Empty;
				if (paramterToString.Length == 0)
				{
					return null;
				}

				LabelLocalize key;
				// The parameter must match a LabelLocalize member name, or the result is null.
				if (!Catel.Enum<LabelLocalize>.TryParse(paramterToString, out key))
				{
					return null;
				}

				// The localizer is resolved from the Catel IoC container on every conversion.
				IUIEnumLocalizator uiEnumLocalizator = IoC.Instance.ResolveType<IUIEnumLocalizator>();
				return uiEnumLocalizator.Localize(key) + " (" + uiEnumLocalizator.Localize((Measures)Value) + ")";
			}
			catch (Exception)
			{
				// Any exception gives an empty string, unlike the null returned for invalid input.
				return "";
			}
		}

		public object ConvertBack(object Value, Type TargetType, object Parameter, System.Globalization.CultureInfo Culture)
		{
			return null;
		}
	}
}
