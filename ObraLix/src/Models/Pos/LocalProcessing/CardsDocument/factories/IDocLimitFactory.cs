using CoreCs.BaseTypes;
using VelveTo.SalesManager.LocalProcessing.CardsDocManager;

namespace ObraLix.Models.Pos.LocalProcessing.CardsDocument.factories
{
    /// <summary>
    /// Фабрика лимитов документа.
    /// </summary>
    public interface IDocLimitFactory
    {
        /// <summary>
        /// Инициализировать новый экземпляр.
        /// </summary>
        /// <param name="DocumentId">Код документа.</param>
        /// <param name="Id">Код карты.</param>
        /// <param name="FuelKindId">Код вида топлива.</param>
        /// <param name="GkSalesCardsDocManager">Менеджер документов локальных карт.</param>
        /// <returns>Новый элемент.</returns>
        IDocLimit CreateItem(Id<CDocument> DocumentId,
            Id<CLocalCard> Id,
            Id<CFuelKind> FuelKindId,
            IGkSalesCardsDocManager GkSalesCardsDocManager);
    }//IDocLimitFactory
}//ObraLix.Models.Pos.LocalProcessing.CardsDocument.factories
