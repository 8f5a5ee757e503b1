using Catel.Data;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using CoreCs.Values.common;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Units.common.v2;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Common;
using CResult = CoreCli.Result;

namespace ObraLix.Models.Pos.Sales
{
    /* Представление для источника поступления ДС в корзину. */
    public interface IPaymentSource:
        IUpdatableModel<CBasket>
    {   // || ------------------------------------------------------------------
        // Все или часть полей представления могут быть не закрепленными, если
        // IPaymentIncome еще не хранит ссылку-индекс на CPaymentIncome

        IValue<bool?> CanActivate { get; }

        // Id источника
        Id<CPaymentSource> PaymentSourceId { get; }
        IValue<bool?> Bonuses { get; }
        IValue<bool?> IsActive { get; }
        IValue<bool> IsBankCard { get; }
        // Способ оплаты
        Id<CPayMode> PayModeId { get; }
        // || ------------------------------------------------------------------
        // || Методы
        // Пометить источник как принятый корзиной
        CResult Activate(out Id<CPaymentIncome> IncomeId);
    }
}
