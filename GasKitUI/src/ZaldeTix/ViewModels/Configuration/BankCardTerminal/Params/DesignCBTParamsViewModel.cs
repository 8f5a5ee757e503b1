/*
 * Holds URL and DeviceID editors for the CBT parameters; there is no constructor to set them, so
 * both stay null.
 */
using System.Diagnostics.CodeAnalysis;
using GasKitUI.ViewModels.Helpers;

namespace GasKitUI.ViewModels.Configuration.BankCardTerminal.Params
{
    [ExcludeFromCodeCoverage]
    internal class DesignCBTParamsViewModel
    {
        public DummyValueEditor<string> URL { get; private set; }
        public DummyValueEditor<string> DeviceID { get; private set; }
    }
}
