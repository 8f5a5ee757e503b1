/*
 * Sets the document kind to the goods list value of TDocumentsKinds, wrapped in DummyValue, so the
 * design view shows an incomplete document of that kind.
 */
namespace GasKitUI.ViewModels.Pos.Problem.Params
{
    using System.Diagnostics.CodeAnalysis;
    using VelveTo.SalesManager;
    using GasKitUI.ViewModels.Helpers;

    [ExcludeFromCodeCoverage]
    internal class DesignProblemUncompleteDocGoodsParamsViewModel
    {
        public DesignProblemUncompleteDocGoodsParamsViewModel()
        {
            DocumentKind = new DummyValue<TDocumentsKinds>(TDocumentsKinds.gkdoc_GoodsGoodsList);
        }

        public DummyValue<TDocumentsKinds> DocumentKind { get; set; }
    }
}
