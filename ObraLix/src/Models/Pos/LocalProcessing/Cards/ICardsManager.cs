using CoreCs.BaseTypes;
using CoreCs.Sys;
using CoreCs.Values.common.Value;
using ObraLix.Models.Common;
using CoreCli;
using VelveTo.SalesManager.LocalProcessing;
using VelveTo.SalesManager.LocalProcessing.CardsManager;
using VelveTo;
using ObraLix.Models.Pos.LocalProcessing.Cards.factories;

namespace ObraLix.Models.Pos.LocalProcessing.Cards
{
    /// <summary>
    /// Менеджер карт
    /// </summary>
    public interface ICardsManager:
		IManager<ICard, CLocalCard>
	{
		/// <summary>
		/// Возможен ли просмотр информации о картах пользователем.
		/// </summary>
		IValue<Result?> CanUserViewCardData
			{get;}

		/// <summary>
		/// Возможно ли редактирование информации о картах пользователем.
		/// </summary>
		IValue<Result?> CanUserEditCardData
			{get;}

        /// <summary>
        /// Выполняет импорт локальных карт из файла GK8.
        /// </summary>
        /// <param name="FilePath">Имя файла.</param>
        /// <returns>Результат операции.</returns>
        Result ImportGk8(string FilePath);

        /// <summary>
        /// Выполняет обновление локальных карт из файла JSON.
        /// </summary>
        /// <param name="FilePath">Имя файла.</param>
        /// <returns>Результат операции.</returns>
        Result JsonUpdate(string FilePath);

    }//ICardsManager
}//ObraLix.Models.Pos.LocalProcessing.Cards
