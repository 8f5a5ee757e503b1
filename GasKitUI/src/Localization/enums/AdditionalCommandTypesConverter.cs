/*
 * Closes GenericEnumConverter over AdditionalCommandTypes in a named class; every conversion step
 * comes from the generic base.
 */
using ObraLix.ViewModels.Pos.Sales.Basket.AdditionalCommands;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
namespace GasKitUI.Localization.enums
{
    internal class AdditionalCommandTypesConverter : GenericEnumConverter<AdditionalCommandTypes> { }
}
