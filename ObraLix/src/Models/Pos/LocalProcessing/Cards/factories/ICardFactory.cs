using CoreCs.BaseTypes;
using Catel.IoC;
using VelveTo.SalesManager.LocalProcessing.CardsManager;
using System;

namespace ObraLix.Models.Pos.LocalProcessing.Cards.factories
{
    /// <summary>
    /// Фабрика
    /// </summary>
    public interface ICardFactory
    {
        /// <summary>
        /// Инициализировать новый экземпляр.
        /// </summary>
        /// <param name="CardId">Код карты.</param>
        /// <param name="GkSalesCardsManager">Менеджер локальных карт.</param>
        /// <returns>Новый элемент.</returns>
        ICard CreateItem(Id<CLocalCard> CardId, IGkSalesCardsManager GkSalesCardsManager);
        /// <summary>
        /// Инициализировать новый экземпляр.
        /// </summary>
        /// <param name="Index">Индекс элемента в аггрегированном естественном порядке сортировки.</param>
        /// <param name="GkSalesCardsManager">Менеджер локальных карт.</param>
        /// <returns>Новый элемент.</returns>
        ICard CreateItem(uint Index, IGkSalesCardsManager GkSalesCardsManager);
    }//ICardFactory
}//ObraLix.Models.Pos.LocalProcessing.Cards.factories
