/*
 * Maps a DiscountType to Visibility by comparing it with the converter parameter, so a view
 * element is shown only for the discount kind named in its binding parameter.
 */
using System;
using System.Globalization;
using ObraLix.ViewModels.Configuration.DiscountCfg.Params;
using System.Windows;
using System.Windows.Data;

namespace GasKitUI.Converters
{
    public class DiscountTypeToVisibityConverter : IValueConverter
    {
        public object Convert(object Value, Type TargetType, object Parameter, CultureInfo Culture)
        {
            // A value that is not a DiscountType, or a parameter that is missing or blank,
            // collapses the element instead of throwing.
            if (!(Value is DiscountType))
                return Visibility.Collapsed;
            if (!(Parameter is string) || string.IsNullOrWhiteSpace(Parameter as string))
                return Visibility.Collapsed;

            var Type = (DiscountType) Value;
            var Par = Parameter as string;

            // The comparison is exact and case-sensitive. Amount with parameter "Amount" gives
            // Visible, but Amount with "Percent" or "amount" falls through to Collapsed, as does
            // any other enum member.
            switch (Type)
            {
                case DiscountType.Percent:
                    if (Par == "Percent")
                        return Visibility.Visible;
                    break;

                case DiscountType.Amount:
                    if (Par == "Amount")
                        return Visibility.Visible;
                    break;
            }

            return Visibility.Collapsed;
        }

        public object ConvertBack(object Value, Type TargetType, object Parameter, CultureInfo Culture)
        {
            throw new NotImplementedException();
        }
    }
}
