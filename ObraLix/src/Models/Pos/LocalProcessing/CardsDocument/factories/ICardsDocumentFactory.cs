using VelveTo.SalesManager.LocalProcessing.CardsDocManager;
using ObraLix.Models.Pos.LocalProcessing.CardsDocument;
using ObraLix.Models.Common.factories;

namespace ObraLix.Models.Pos.LocalProcessing.CardsDocument.factories
{
    public interface ICardsDocumentFactory : IListManagerItemFactory<ICardsDocument, IGkCardsDocument, CoreCs.BaseTypes.CDocument, IGkSalesCardsDocManager>
    {
    }
}
