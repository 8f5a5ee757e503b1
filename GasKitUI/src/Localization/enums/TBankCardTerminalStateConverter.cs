/*
 * Closes GenericEnumConverter over TBankCardTerminalState; conversion is fully inherited.
 */
using VelveTo.SalesManager.BankCardTerminalManager;

namespace GasKitUI.Localization.enums
{
    internal class TBankCardTerminalStateConverter : GenericEnumConverter<TBankCardTerminalState> { }
}
