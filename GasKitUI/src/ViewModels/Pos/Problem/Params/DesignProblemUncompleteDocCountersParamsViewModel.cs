/*
 * Sets the document kind to the pump counters correction value of TDocumentsKinds, wrapped in
 * DummyValue, so the design view shows one incomplete document of that kind.
 */
namespace GasKitUI.ViewModels.Pos.Problem.Params
{
    using System.Diagnostics.CodeAnalysis;
    using VelveTo.SalesManager;
    using GasKitUI.ViewModels.Helpers;

    [ExcludeFromCodeCoverage]
    internal class DesignProblemUncompleteDocCountersParamsViewModel
    {
        public DesignProblemUncompleteDocCountersParamsViewModel()
        {
            DocumentKind = new DummyValue<TDocumentsKinds>(TDocumentsKinds.gkdoc_FuelPumpCountersCorrection);
        }

        public DummyValue<TDocumentsKinds> DocumentKind { get; set; }
    }
}
