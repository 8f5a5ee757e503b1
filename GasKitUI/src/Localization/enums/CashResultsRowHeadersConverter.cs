/*
 * Closes GenericEnumConverter over CashResultsRowHeaders in a named, non-generic class; all
 * conversion is inherited.
 */
using ObraLix.ViewModels.Pos.CashResults;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
namespace GasKitUI.Localization.enums
{
    internal class CashResultsRowHeadersConverter : GenericEnumConverter<CashResultsRowHeaders> { }
}
