/*
 * Empty design-time view model: the constructor sets nothing and the class has no properties to
 * bind.
 */
namespace GasKitUI.ViewModels.Pos.Problem.Params
{
    using System.Diagnostics.CodeAnalysis;

    [ExcludeFromCodeCoverage]
    internal class DesignProblemActiveBasketParamsViewModel
    {
        public DesignProblemActiveBasketParamsViewModel()
        {
            
        }
    }
}
