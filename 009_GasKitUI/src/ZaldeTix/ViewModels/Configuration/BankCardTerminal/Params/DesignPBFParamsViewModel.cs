using System.Diagnostics.CodeAnalysis;
using ZaldeTix.ViewModels.Helpers;

namespace ZaldeTix.ViewModels.Configuration.BankCardTerminal.Params
{
    [ExcludeFromCodeCoverage]
    internal class DesignPBFParamsViewModel
    {
        public DummyValueEditor<string> TerminalNumber { get; private set; }
    }
}
