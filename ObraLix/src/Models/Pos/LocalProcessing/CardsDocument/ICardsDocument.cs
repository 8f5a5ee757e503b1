using System.Collections.Generic;
using System.Collections.ObjectModel;
using CoreCli;
using CoreCs.BaseTypes;
using VelveTo.SalesManager.LocalProcessing.CardsDocManager;
using ObraLix.Models.Common;

namespace ObraLix.Models.Pos.LocalProcessing.CardsDocument
{
    /// <summary>
    /// Документ локальных карт.
    /// </summary>
    public interface ICardsDocument:
        IDocument
    {
        /// <summary>
        /// Карты.
        /// </summary>
        ObservableCollection<IDocCard> DocCards { get; }

        /// <summary>
        /// Создать новую карту.
        /// </summary>
        /// <param name="CardId">Код созданной карты.</param>
        /// <returns>Результат операции.</returns>
        Result CreateNewCard(out Id<CLocalCard> CardId);

        /// <summary>
        /// Удалить карту.
        /// </summary>
        /// <param name="CardId">Код карты.</param>
        /// <returns>Результат операции.</returns>
        Result RemoveCard(Id<CLocalCard> CardId);

        /// <summary>
        /// Добавить пакет карт.
        /// </summary>
        /// <param name="CardsPack">Данные карт.</param>
        /// <returns>Результат операции.</returns>
        Result AddCardsPack(IList<CardData> CardsPack);
    }//ICardsDocument
}//ObraLix.Models.Pos.LocalProcessing.CardsDocument
