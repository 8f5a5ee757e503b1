using System.Collections.ObjectModel;

using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;

using CoreCli;

using VelveTo.SalesManager.BasketManager;

using ObraLix.Models.Common;
using ObraLix.Models.Pos.Sales.GoodsReturn;
using ObraLix.Models.Pos.Sales.Notifications;

namespace ObraLix.Models.Pos.Sales {
	public interface IActivePayMode
		: IUpdatableModel<CBasket> {
		Id<CPayModeToken> PayModeToken { get; }
		IValue<Id<CPayMode>> PayModeId { get; }
		IValue<string> CardNumber { get; }
		IValue<string> PayModeName { get; }
		/// <summary>
		///   Результат последней операции, выполненной с Активным способом оплаты
		/// </summary>
		IValue<Result?> LastOperationResult { get; }
		/// <summary>
		///   Сообщение о последней операции, выполненной с Активным способом оплаты
		/// </summary>
		IValue<string> LastOperationMessage { get; }
		/// <summary>
		///   Данные о виде топлива для оплаты картами
		///
		///   Примечание: Должен быть ObservableCollection, иначе нарушится связывание.
		///     При создании новой коллекции перестанет обновляться GUI компонент, который
		///     инициализирован предыдущей версией коллекции
		/// </summary>
		ObservableCollection<IFuelInfo> FuelInfos { get; }
		/// <summary>
		///   Данные о департаментах для оплаты картами
		///
		///   Примечание: Должен быть ObservableCollection, иначе нарушится связывание.
		///     При создании новой коллекции перестанет обновляться GUI компонент, который
		///     инициализирован предыдущей версией коллекции
		/// </summary>
		ObservableCollection<IDepartmentInfo> DepartmentInfos { get; }
		/// <summary>
		///   Строка отображения сообщения о запросе баланса
		/// </summary>
		IValue<string> MessageBalance { get; }
		/// <summary>
		///   Строка отображения сообщения о предварительном расчете
		/// </summary>
		IValue<string> MessageCalculate { get; }
		/// <summary>
		///   Строка отображения сообщения о регистрации
		/// </summary>
		IValue<string> MessageRegister { get; }
		/// <summary>
		///   Строка отображения сообщения о возврате
		/// </summary>
		IValue<string> MessageReturn { get; }
		/// <summary>
		///   Специфичные для данного типа карт доп. данные
		/// </summary>
		IValue<string> CardAddInfo { get; }
		/// <summary>
		///   Наименование КОНЦЕССИОННОЙ ГРУППЫ
		/// </summary>
		IValue<string> OrgGroupName { get; }
		/// <summary>
		///   Наименование ТРАНСПОРТНОЙ ГРУППЫ
		/// </summary>
		IValue<string> GncGroupName { get; }
		/// <summary>
		///   Тип который задает
		///     кол-во документов, которые необходимо напечатать на 1-м криптобланке.
		///     кол-во экземпляров из которых состоит 1-й документ
		///
		///   def = Undefined
		/// </summary>
		IValue<TSolroZoCardsTypes?> SolroZoCardType { get; }
		/// <summary>
		///   Доступна для предоставления скидка в деньгах наличными
		///
		///   def = true
		///   null = ошибка ПО
		/// </summary>
		IValue<bool?> CashSumMoneyAvailable { get; }
		/// <summary>
		///   Доступна для предоставления скидка в деньгах по эквайрингу
		///
		///   def = true
		///   null = ошибка ПО
		/// </summary>
		IValue<bool?> NonCashSumMoneyAvailable { get; }
		/// <summary>
		///   Доступна для предоставления скидка бонусами
		///
		///   def = true
		///   null = ошибка ПО
		/// </summary>
		IValue<bool?> BonusAvailable { get; }
		/// <summary>
		///   Необходима ли проверка остатка по карте
		///
		///   def = false
		///   null = ошибка ПО
		/// </summary>
		IValue<bool?> NeedMoneySumAuthorize { get; }
		/// <summary>
		///   Для данного способа оплаты отсутствует платежный терминал
		/// </summary>
		IValue<bool> IsBankCardTerminalBindAlarm { get; }
		/// <summary>
		///   Данный способ оплаты описывает, что карта является обычной, а не чужой по принадлежности к компании АЗС
		/// </summary>
		IValue<bool?> IsLocalCards { get; }

		Result UpdatePrices();
		}
	}
