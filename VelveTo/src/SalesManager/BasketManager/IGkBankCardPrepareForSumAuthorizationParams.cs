using LibCoreCli;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;

namespace VelveTo.SalesManager.BasketManager
{
    /// <summary>
    /// Параметры запроса подготовки терминала к авторизации суммы оплаты банковской картой
    /// </summary>
    public interface IGkBankCardPrepareForSumAuthorizationParams
    {
        // ИД активного платежа операции
        Result GetActivePaymentId(IUpdatableValue<Id<CPaymentIncome>> Value);

        // Новая денежная сумма операции
        void GetNewMoneySum(IUpdatableValue<MeasureData<ISum>> Value);

        // Старая денежная сумма операции
        void GetOldMoneySum(IUpdatableValue<MeasureData<ISum>> Value);

        // Признак выполнения операции сторнирования
        void GetIsStorno(IUpdatableValue<bool> Value);

        // ИД терминала банка
        Result GetBankCardTerminalId(IUpdatableValue<Id<CBankCardTerminal>> Value);

    }
}
