/*
 * Closes GenericEnumConverter over TBankCardTerminalProtocols in a named, non-generic class; all
 * conversion is inherited.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace GasKitUI.Localization.enums
{
    using VelveTo.Common.Enums;

    internal class TBankCardTerminalProtocolsConverter : GenericEnumConverter<TBankCardTerminalProtocols> { }
}
