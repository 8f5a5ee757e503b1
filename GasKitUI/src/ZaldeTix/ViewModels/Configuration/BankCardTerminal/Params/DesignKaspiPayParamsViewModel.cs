/*
 * Exposes one Url editor for the KaspiPay parameters; nothing assigns it, so it stays null.
 */
using System.Diagnostics.CodeAnalysis;
using GasKitUI.ViewModels.Helpers;

namespace GasKitUI.ViewModels.Configuration.BankCardTerminal.Params
{
    [ExcludeFromCodeCoverage]
    internal class DesignKaspiPayParamsViewModel
    {
        public DummyValueEditor<string> Url { get; private set; }
    }
}
