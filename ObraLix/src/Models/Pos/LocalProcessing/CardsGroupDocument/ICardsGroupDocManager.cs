using ObraLix.Models.Common;

namespace ObraLix.Models.Pos.LocalProcessing.CardsGroupDocument
{
    public interface ICardsGroupDocManager : IDocumentManager<ICardsGroupDocument>
    {
    }
}
