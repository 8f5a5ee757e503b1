using CoreCli.Log;
using CoreCs.BaseTypes;
using Catel.IoC;
using VelveTo.SalesManager.LocalProcessing.CardsGroupManager;

namespace ObraLix.Models.Pos.LocalProcessing.CardGroups.factories
{
	public interface ICardSaleParamFactory
	{
		/// <summary>
		/// Орграничия для топлива в группе карт.
		/// </summary>
		/// <param name="CardsGroupId">Код группы карт.</param>
		/// <param name="FuelKindId">Код вида топлива.</param>
		/// <param name="GkSalesCardsGroupManager">Агент обработки данных о группах карт.</param>
		/// <param name="Log">Журнал ошибок.</param>
		ICardFuelPrice CreateFuelParam(Id<CLocalCardsGroup> CardsGroupId,
			Id<CFuelKind> FuelKindId,
			IGkSalesCardsGroupManager GkSalesCardsGroupManager,
			ILog Log);
		/// <summary>
		/// Орграничия для отделов в группе карт.
		/// </summary>
		/// <param name="CardsGroupId">Код группы карт.</param>
		/// <param name="DepartmentId">Код отдела.</param>
		/// <param name="GkSalesCardsGroupManager">Агент обработки данных о группах карт.</param>
		/// <param name="Log">Журнал ошибок.</param>
		IGoodsSaleParam CreateDepartmentSaleParam(Id<CLocalCardsGroup> CardsGroupId,
			Id<CDepartment> DepartmentId,
			IGkSalesCardsGroupManager GkSalesCardsGroupManager,
			ILog Log);
	}//ICardSaleParamFactory
}//ObraLix.Models.Pos.LocalProcessing.CardGroups.factories
