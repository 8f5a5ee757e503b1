/*
 * Closes GenericEnumConverter over FreeChequeKinds in a named, non-generic class; conversion is
 * inherited.
 */
using ObraLix.ViewModels.Pos.FiscalRegs;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace GasKitUI.Localization.enums
{
    internal class FreeChequeKindsConverter : GenericEnumConverter<FreeChequeKinds> { }
}
