using LibCoreCli;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;

namespace VelveTo.SalesManager.BasketManager
{
    /// <summary>
    /// Параметры сообщения о ошибке что сумма платежа БК больше финальной суммы корзины
    /// </summary>
    public interface IGkBankCardPaymentSumTooLargeParams
    {
        // Сумма платежа
        Result GetPaymentSum(IUpdatableValue<MeasureData<ISum>> Value);

        // Сумма корзины
        Result GetBasketSum(IUpdatableValue<MeasureData<ISum>> Value);

    }
}
