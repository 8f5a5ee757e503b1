using CoreCs.BaseTypes;
using VelveTo.SalesManager.LocalProcessing.CardsDocManager;

namespace ObraLix.Models.Pos.LocalProcessing.CardsDocument.factories
{
    /// <summary>
    /// Фабрика карт документа.
    /// </summary>
    public interface IDocCardFactory
    {
        /// <summary>
        /// Инициализировать новый экземпляр.
        /// </summary>
        /// <param name="CardId">Код карты.</param>
        /// <param name="DocumentId">Код документа.</param>
        /// <param name="GkSalesCardsDocManager">Менеджер документов локальных карт.</param>
        /// <returns>Новый элемент.</returns>
        IDocCard CreateItem(Id<CLocalCard> CardId,
            Id<CDocument> DocumentId,
            IGkSalesCardsDocManager GkSalesCardsDocManager);
    }//IDocCardFactory
}//ObraLix.Models.Pos.LocalProcessing.CardsDocument.factories
