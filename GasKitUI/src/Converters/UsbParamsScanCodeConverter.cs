/*
 * Multi-binding converter that shows the text of a bound key code, but shows an empty string while
 * the second bound flag is true or when fewer than two values are bound.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Input;
using LibCsControls;

namespace GasKitUI.Converters
{
    public class UsbParamsScanCodeConverter : IMultiValueConverter
    {
        public Object Convert(Object[] Values, Type TargetType, Object Parameter, CultureInfo Culture)
        {
            if (Values == null || Values.Length < 2)
            {
                return String.Empty;
            }

            // A non-UInt16 first value falls back to code 0, and a non-Boolean second value counts
            // as false, so bindings that are not yet set do not throw here.
            var scanCode = Values[0] is UInt16 ? (UInt16) Values[0] : (UInt16) 0;
            var anyPressed = Values[1] is Boolean && (Boolean) Values[1];

            if (anyPressed)
            {
                return String.Empty;
            }

            return HotkeysDictionary.GenerateText(false, false, false, false, KeyInterop.KeyFromVirtualKey(scanCode));
        }


        public Object[] ConvertBack(Object Value, Type[] TargetTypes, Object Parameter, CultureInfo Culture)
        {
            throw new NotImplementedException();
        }
    }
}
