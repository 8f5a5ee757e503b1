using CoreCs.BaseTypes;
using VelveTo.SalesManager.LocalProcessing.CardsGroupManager;

namespace ObraLix.Models.Pos.LocalProcessing.CardGroups.factories
{
	/// <summary>
	/// Фабрика групп карт.
	/// </summary>
	public interface ICardsGroupFactory
	{
		/// <summary>
		/// Инициализировать новый экземпляр.
		/// </summary>
		/// <param name="CardsGroupId">Код группы карт.</param>
		/// <param name="GkSalesCardsGroupManager">Агент обработки данных о группах карт.</param>
		/// <returns>Новый элемент.</returns>
		ICardsGroup CreateItem(Id<CLocalCardsGroup> CardsGroupId, IGkSalesCardsGroupManager GkSalesCardsGroupManager);
		/// <summary>
		/// Инициализировать новый экземпляр.
		/// </summary>
		/// <param name="Index">Индекс элемента в аггрегированном естественном порядке сортировки.</param>
		/// <param name="GkSalesCardsGroupManager">Агент обработки данных о группах карт.</param>
		/// <returns>Новый элемент.</returns>
		ICardsGroup CreateItem(uint Index, IGkSalesCardsGroupManager GkSalesCardsGroupManager);
	}//ICardsGroupFactory
}//ObraLix.Models.Pos.LocalProcessing.CardGroups.factories
