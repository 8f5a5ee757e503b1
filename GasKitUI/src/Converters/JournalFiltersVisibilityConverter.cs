/*
 * Shows exactly one journal filter panel at a time: the bound integer selects the panel, and each
 * element passes its own name as the parameter.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Globalization;
using CoreCs.Types;

namespace GasKitUI.Converters
{
    [ValueConversion(typeof(int), typeof(Visibility))]
    public class JournalFiltersVisibilityConverter : IValueConverter
    {
        public object Convert(object Value, Type TargetType, object Parameter, CultureInfo Culture)
        {
            var i = CastHelper.CastNotNullTo<int>(Value);
            // Example: value 2 makes only "SaveApplyDialog" visible and every other named panel
            // Hidden, which keeps its layout space. Values outside 0 to 3 show every panel.
            switch (i)
            {
                case 0:
                    {
                        // Equals compares the strings by value, so the parameter must match the
                        // name exactly.
                        return Equals(Parameter, "MainScreen") ? Visibility.Visible : Visibility.Hidden;
                    }
                case 1:
                    return Equals(Parameter, "SaveDiscardDialog") ? Visibility.Visible : Visibility.Hidden;
                case 2:
                    return Equals(Parameter, "SaveApplyDialog") ? Visibility.Visible : Visibility.Hidden;
                case 3:
                    return Equals(Parameter, "SelectNameDialog") ? Visibility.Visible : Visibility.Hidden;
                default:
                    return Visibility.Visible;
            }
        }

        public object ConvertBack(object Value, Type TargetType, object Parameter, CultureInfo Culture)
        {
            return 0;
        }
    }
}
