using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using VelveTo.SalesManager.LocalProcessing.CardsManager;
namespace ObraLix.Models.Pos.LocalProcessing.Cards.factories
{
    /// <summary>
    /// Фабрика ограничений.
    /// </summary>
    public interface ILimitFactory
    {
        /// <summary>
        /// Инициализировать новый экземпляр.
        /// </summary>
        /// <param name="CardId">Код карты.</param>
        /// <param name="FuelKindId">Код вида топлива.</param>
        /// <param name="GkSalesCardsManager">Менеджер локальных карт.</param>
        /// <returns>Новый элемент.</returns>
        ILimit CreateItem(Id<CLocalCard> CardId,
            Id<CFuelKind> FuelKindId,
            IGkSalesCardsManager GkSalesCardsManager);
    }//ILimitFactory
}//ObraLix.Models.Pos.LocalProcessing.Cards.factories
