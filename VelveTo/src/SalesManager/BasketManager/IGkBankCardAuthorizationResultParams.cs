using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using LibCoreCli;

namespace VelveTo.SalesManager.BasketManager
{
    /// <summary>
    /// Параметры индикации результата авторизации суммы оплаты банковской картой
    /// </summary>
    public interface IGkBankCardAuthorizationResultParams
    {
        // ИД активного платежа операции
        Result GetActivePaymentId(IUpdatableValue<Id<CPaymentIncome>> Value);

        // Результат авторизации
        Result GetResult(IUpdatableValue<Result> Value);

        // Ответ банка
        Result GetReply(IUpdatableValue<string> Value);

        // Новая денежная сумма операции
        void GetNewMoneySum(IUpdatableValue<MeasureData<ISum>> Value);

        // Старая денежная сумма операции
        void GetOldMoneySum(IUpdatableValue<MeasureData<ISum>> Value);

        // Признак выполнения операции сторнирования
        void GetIsStorno(IUpdatableValue<bool> Value);

    }
}
