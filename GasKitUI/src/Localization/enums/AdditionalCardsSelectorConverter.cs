/*
 * Closes GenericEnumConverter over AdditionalCardsSelector in a named class; every conversion step
 * comes from the generic base.
 */
using ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
namespace GasKitUI.Localization.enums
{
    internal class AdditionalCardsSelectorConverter : GenericEnumConverter<AdditionalCardsSelector> { }
}
