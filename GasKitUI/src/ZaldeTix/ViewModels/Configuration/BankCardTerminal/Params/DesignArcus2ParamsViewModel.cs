/*
 * Declares an empty type with no members for the Arcus2 parameters.
 */
using System.Diagnostics.CodeAnalysis;

namespace GasKitUI.ViewModels.Configuration.BankCardTerminal.Params
{
    [ExcludeFromCodeCoverage]
    internal class DesignArcus2ParamsViewModel
    {
    }
}
