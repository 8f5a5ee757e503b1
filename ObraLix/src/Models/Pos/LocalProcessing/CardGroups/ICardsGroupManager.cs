using System.Xml.Serialization;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Sys;
using CoreCs.Values.common.Value;
using ObraLix.Models.Common;
using LibCommonCs.Observable;
using CoreCli.Log;
using VelveTo.SalesManager.LocalProcessing.CardsGroupManager;
using VelveTo.SalesManager.LocalProcessing.CardsManager;
using VelveTo.SalesManager.LocalProcessing.CardsDocManager;
using ObraLix.Models.Pos.LocalProcessing.CardGroups.factories;
using VelveTo;
using VelveTo.SalesManager;
using Catel.Windows.Threading;


namespace ObraLix.Models.Pos.LocalProcessing.CardGroups
{
	/// <summary>
	/// Менеджер групп карт
	/// </summary>
	public interface ICardsGroupManager:
		IManager<ICardsGroup, CLocalCardsGroup>
	{
		/// <summary>
		/// Возможен ли просмотр информации о группах карт пользователем.
		/// </summary>
		IValue<Result?> CanUserViewCardGroupData
			{get;}

		/// <summary>
		/// Возможно ли редактирование информации о группах карт пользователем.
		/// </summary>
		IValue<Result?> CanUserEditCardGroupData
			{get;}

		/// <summary>
		/// Возможен ли импорт локальных карт.
		/// </summary>
		IValue<Result?> CanUserGk8ImportLocalCardData
			{get;}

		/// <summary>
		/// Возможно ли обновление локальных карт из файла JSON.
		/// </summary>
		IValue<Result?> CanUserJsonUpdateLocalCardData
			{get;}
	}//ICardsGroupManager
}//ObraLix.Models.Pos.LocalProcessing.CardGroups
