using System.Diagnostics.CodeAnalysis;
using ZaldeTix.ViewModels.Helpers;

namespace ZaldeTix.ViewModels.Configuration.BankCardTerminal.Params
{
    [ExcludeFromCodeCoverage]
    internal class DesignKaspiPayParamsViewModel
    {
        public DummyValueEditor<string> Url { get; private set; }
    }
}
