using System.Diagnostics.CodeAnalysis;

namespace ZaldeTix.ViewModels.Configuration.BankCardTerminal.Params
{
    [ExcludeFromCodeCoverage]
    internal class DesignPetrolPlusParamsViewModel
    {
    }
}
