/*
 * Sets the document kind to the fuel tank correction value of TDocumentsKinds, wrapped in
 * DummyValue, so the design view shows an incomplete document of that kind.
 */
namespace GasKitUI.ViewModels.Pos.Problem.Params
{
    using System.Diagnostics.CodeAnalysis;
    using VelveTo.SalesManager;
    using GasKitUI.ViewModels.Helpers;

    [ExcludeFromCodeCoverage]
    internal class DesignProblemUncompleteDocTanksParamsViewModel
    {
        public DesignProblemUncompleteDocTanksParamsViewModel()
        {
            DocumentKind = new DummyValue<TDocumentsKinds>(TDocumentsKinds.gkdoc_FuelTankCorrection);
        }

        public DummyValue<TDocumentsKinds> DocumentKind { get; set; }
    }
}
