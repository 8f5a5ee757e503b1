using CoreCs.BaseTypes;
using VelveTo.SalesManager.LocalProcessing.CardsGroupDocManager;
using ObraLix.Models.Pos.LocalProcessing.CardsGroupDocument;
using ObraLix.Models.Common.factories;

namespace ObraLix.Models.Pos.LocalProcessing.CardsGroupDocument.factories
{
    public interface ICardsGroupDocumentFactory : IListManagerItemFactory<ICardsGroupDocument, IGkCardsGroupDocument, CDocument, IGkSalesCardsGroupDocManager>
    {
    }
}
