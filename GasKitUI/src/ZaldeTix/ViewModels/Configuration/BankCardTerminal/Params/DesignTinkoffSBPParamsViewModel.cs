/*
 * Lists the Tinkoff SBP settings: service URL and SSL, terminal key, token password and a nullable
 * unsigned ReferenceLiveMinutes. There is no constructor, so all five editors stay null.
 */
using System.Diagnostics.CodeAnalysis;
using GasKitUI.ViewModels.Helpers;

namespace GasKitUI.ViewModels.Configuration.BankCardTerminal.Params
{
    [ExcludeFromCodeCoverage]
    internal class DesignTinkoffSBPParamsViewModel
    {
        public DummyValueEditor<string> ServiceUrl { get; private set; }
        public DummyValueEditor<string> ServiceSsl { get; private set; }
        public DummyValueEditor<string> TerminalKey { get; private set; }
        public DummyValueEditor<string> TokenPassword { get; private set; }
        public DummyValueEditor<uint?> ReferenceLiveMinutes { get; private set; }
    }
}
