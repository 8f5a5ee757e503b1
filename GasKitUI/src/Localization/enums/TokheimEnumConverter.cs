/*
 * Closes GenericEnumConverter over TokheimEnum in a named, non-generic class; conversion is
 * inherited.
 */
using ObraLix.ViewModels.Configuration.FuelPump.Params;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
namespace GasKitUI.Localization.enums
{
    internal class TokheimEnumConverter : GenericEnumConverter<TokheimEnum> { }
}
