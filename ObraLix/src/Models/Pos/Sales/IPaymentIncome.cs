using Catel.Data;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using CoreCs.Values.common;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Units.common.v2;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Common;
using VelveTo.SalesManager;
using CResult = CoreCli.Result;

namespace ObraLix.Models.Pos.Sales
{
    /* Тип поступления ВСжного счета */
    public enum IncomeTypes { 
        Undefined   = 0,        // Неизвестный тип. (ValBase == null)
        Sum         = 1,        // Денежные средства (наличные и карты)
        NonCashSum  = 2,        // Суммы, не входящие в Рн (деньги на личных счетах клиентов, акции, премии и т.д.)
        Bonus       = 3,        // Бонусы
    }
    // || ---------------------------------------------------------------------
    /* Представление для поступления ДС в корзину. */
    public interface IPaymentIncome:
        IUpdatableListItem
    {   // || ------------------------------------------------------------------
        // Все или часть полей представления могут быть не закрепленными, если
        // IPaymentIncome еще не хранит ссылку-индекс на CPaymentIncome
        // Подготовленный для оплаты токен
        Id<CPayModeToken> PayModeToken { get; }
        // Способ оплаты
        Id<CPayMode> PayModeId { get; }
        // Id корзины
        Id<CBasket> BasketId { get; }
        // Тип средства оплаты
        IncomeTypes IncomeType { get; }
        // По сути это исходный идентификатор поступления, пока не создан обновленный
        Id<CPaymentIncome> ActivePaymentId { get; }
        // || ------------------------------------------------------------------
        IValue<Id<CBankCardTerminal>> BankCardTerminalId { get; }

        IValue<bool?> CanEdit { get; }
        IValue<bool?> CanDeactivate { get; }

        // || ------------------------------------------------------------------
        // || Данные платежа
        // Получаемая сумма
        ISum IncomeSum { get; }
        IValue<bool> IncomeSumSetByUser { get; }
        IValue<bool> IsNeedAuthorizing { get; }

        // || ------------------------------------------------------------------
        // || Методы
        CResult Deactivate();
        // Сумма для получения
        CResult SetIncomeSum(MeasureData<ISum> IncomeSumData);
        // || ------------------------------------------------------------------
        ISum TotalMoneySum { get; }
    }
}
