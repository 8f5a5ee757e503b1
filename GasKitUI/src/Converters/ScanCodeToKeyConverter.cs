/*
 * One-way converter that turns a key code bound as UInt16 into the display text for the matching
 * WPF key.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Input;
using LibCsControls;

namespace GasKitUI.Converters
{
    /// <summary>
    /// Конвертер преобразующий скан-код во в текст.
    /// </summary>
    [ValueConversion(typeof (UInt16), typeof (String))]
    public class ScanCodeToKeyConverter : IValueConverter
    {
        #region Открытые методы

        public Object Convert(Object Value, Type TargetType, Object Parameter, CultureInfo Culture)
        {
            // The value is unboxed directly, so anything other than a boxed UInt16, null included,
            // throws. KeyFromVirtualKey maps the code to a Key, and GenerateText formats it with
            // all four flags false.
            return HotkeysDictionary.GenerateText(false, false, false, false, KeyInterop.KeyFromVirtualKey(
                (UInt16) Value));
        }

        public Object ConvertBack(Object Value, Type TargetType, Object Parameter, CultureInfo Culture)
        {
            return Key.None;
        }

        #endregion

        #region Конструкторы

        public ScanCodeToKeyConverter()
        {
        }

        #endregion
    }
}
