/*
 * Closes GenericEnumConverter over RemainingFuelColumnHeaders in a named, non-generic class; all
 * conversion is inherited.
 */
using ObraLix.ViewModels.Pos.RemainingFuel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
namespace GasKitUI.Localization.enums
{
    internal class RemainingFuelColumnHeadersConverter : GenericEnumConverter<RemainingFuelColumnHeaders> { }
}
