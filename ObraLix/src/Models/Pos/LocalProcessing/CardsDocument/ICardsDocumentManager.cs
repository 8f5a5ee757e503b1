using ObraLix.Models.Common;

namespace ObraLix.Models.Pos.LocalProcessing.CardsDocument
{
    /// <summary>
    /// Менеджер документов локальных карт (TId - тег карты, TDocItem - строка документа).
    /// </summary>
    public interface ICardsDocumentManager<TDocument, TId, TDocItem> : IDocumentManager<TDocument>
        where TDocument : class, IDocument
    {
    }
}
