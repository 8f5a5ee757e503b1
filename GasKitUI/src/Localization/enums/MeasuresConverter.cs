/*
 * Closes GenericEnumConverter over Measures in a named class; conversion is fully inherited.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using CoreCs.Units.common.v2;

namespace GasKitUI.Localization.enums
{
    internal class MeasuresConverter : GenericEnumConverter<Measures> { }
}
