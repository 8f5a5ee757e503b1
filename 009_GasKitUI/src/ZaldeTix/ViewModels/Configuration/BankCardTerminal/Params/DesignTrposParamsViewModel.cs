using System.Diagnostics.CodeAnalysis;
using ZaldeTix.ViewModels.Helpers;

namespace ZaldeTix.ViewModels.Configuration.BankCardTerminal.Params
{
    [ExcludeFromCodeCoverage]
    internal class DesignTrposParamsViewModel
    {
        public DummyValueEditor<string> ConfigFileName { get; private set; }
        public DummyValueEditor<uint?> EcrNumber { get; private set; }
    }
}
