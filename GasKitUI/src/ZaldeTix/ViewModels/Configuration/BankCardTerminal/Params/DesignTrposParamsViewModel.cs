/*
 * Holds a config file name editor and a nullable unsigned ECR number editor; nothing assigns
 * either, so both stay null.
 */
using System.Diagnostics.CodeAnalysis;
using GasKitUI.ViewModels.Helpers;

namespace GasKitUI.ViewModels.Configuration.BankCardTerminal.Params
{
    [ExcludeFromCodeCoverage]
    internal class DesignTrposParamsViewModel
    {
        public DummyValueEditor<string> ConfigFileName { get; private set; }
        public DummyValueEditor<uint?> EcrNumber { get; private set; }
    }
}
