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
            DocumentKind = new DummyValue<TDocumentsKinds>(TDocumentsKinds.BASKET);
        }

        public DummyValue<TDocumentsKinds> DocumentKind { get; set; }
    }
}
