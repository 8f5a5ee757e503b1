/*
 * Closes GenericEnumConverter over KeyboardTypes in a named, non-generic class; conversion is
 * inherited.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using LibCsControls.OnScreenKeyboard;

namespace GasKitUI.Localization.enums
{
    internal class KeyboardTypesConverter : GenericEnumConverter<KeyboardTypes> { }
}
