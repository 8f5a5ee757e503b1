/*
 * Closes GenericEnumConverter over TAzt20Rounding in a named class; conversion is fully inherited.
 */
using VelveTo.Configurator;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace GasKitUI.Localization.enums
{
    internal class TAzt20RoundingConverter : GenericEnumConverter<TAzt20Rounding> { }
}
