
using CoreCs.BaseTypes;
using CoreCs.Units;
using CoreCs.Values.common.Value;
using CoreCs.Units.common.v2.concrete;


using VelveTo.SalesManager;
using ObraLix.Models.Pos.Common;

namespace ObraLix.Models.Pos.Sales.Notifications
{
    /* Параметры оповещения о проведении оплаты банковской картой */
    public interface IBankCardParams : IParams
    {
        IValue<Id<CPaymentIncome>> ActivePaymentId { get; }

        ISum NewMoneySum { get; }            // Новая сумма
        ISum OldMoneySum { get; }            // Старая сумма

        IValue<bool> IsStorno { get; }        // Это сторнирование или нет
    }
}
