/*
 * Maps a boolean to a style value for a view element, with the string parameter choosing which
 * kind: a hex color string, a color name or a border thickness. For "WorkViewHeader", the raw
 * value is read as a work state instead and mapped to a header background color string by the
 * helper below. Conversion runs one way only.
 */
using System;
using System.Windows.Data;
using CoreCs.Types;

using System.Globalization;
using ObraLix.Screens.Sys;


namespace GasKitUI.Converters
{
    public class BoolToElementStyleConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // ReSharper disable StringLiteralTypo
            var b = CastHelper.CastTo<bool>(value);
            var type = CastHelper.CastTo<string>(parameter);
            // Any parameter not listed here falls through to the final null.
            switch (type)
            {
                case "BorderColor":
                    return b ? "#FF0077ff": "#00000000";
                case "LegacyPumpStatusColor":
                    return b ? "Black": "White";
                case "BorderThickness":
                    return b ? "3": "0";
                case "ModuleConfigured":
                    return b ? "#88ff00" : "#FFcccccc";
                case "WorkViewHeader":
                    {
                        // This case ignores the boolean and needs the raw value to be a work
                        // state. Anything else gets the same string as an unknown state.
                        if (!(value is GasKitWorkStates))
                        {
                            return "#FFFF0000";
                        }
                        var state = CastHelper.CastNotNullTo<GasKitWorkStates>(value);
                        return SwitchWorkViewHeaderBackground(state);
                    }
            }
            return null;
        }

        private string SwitchWorkViewHeaderBackground(GasKitWorkStates WorkState)
        {
            // Default is tested before the switch. Default, None and OnLineEmulator all share one
            // color string.
            if (WorkState == GasKitWorkStates.Default)
            {
                return "#FF909090";
            }
            switch (WorkState)
            {
                case GasKitWorkStates.None:
                    return "#FF909090";
                case GasKitWorkStates.OnLine:
                    return "#FF3A6EA5";
                case GasKitWorkStates.OnLineEmulator:
                    return "#FF909090";
                case GasKitWorkStates.Upload:
                    return "#7a1e0d";
                default:
                    return "#FFFF0000";
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
}
