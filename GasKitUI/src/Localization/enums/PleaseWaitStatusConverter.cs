/*
 * Closes GenericEnumConverter over PleaseWaitStatus in a named, non-generic class; conversion is
 * inherited.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using ObraLix.Services.IPleaseWaitService;

namespace GasKitUI.Localization.enums
{
    internal class PleaseWaitStatusConverter : GenericEnumConverter<PleaseWaitStatus> { }
}
