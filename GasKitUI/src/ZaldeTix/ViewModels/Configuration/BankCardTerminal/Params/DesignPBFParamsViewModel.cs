/*
 * Exposes one TerminalNumber editor for the PBF parameters; nothing assigns it, so it stays null.
 */
using System.Diagnostics.CodeAnalysis;
using GasKitUI.ViewModels.Helpers;

namespace GasKitUI.ViewModels.Configuration.BankCardTerminal.Params
{
    [ExcludeFromCodeCoverage]
    internal class DesignPBFParamsViewModel
    {
        public DummyValueEditor<string> TerminalNumber { get; private set; }
    }
}
