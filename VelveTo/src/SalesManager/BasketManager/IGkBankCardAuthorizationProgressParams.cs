using LibCoreCli;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;

namespace VelveTo.SalesManager.BasketManager
{
    /// <summary>
    /// Параметры индикации процесса авторизации суммы оплаты банковской картой
    /// </summary>
    public interface IGkBankCardAuthorizationProgressParams
    {
        // ИД активного платежа операции
        Result GetActivePaymentId(IUpdatableValue<Id<CPaymentIncome>> Value);

        // Состояние процесса авторизации суммы оплаты банковской картой
        Result GetProgressState(IUpdatableValue<TBankCardAuthorizationProgressStates> Value);

        // Отображаемое значение (для состояния ввода пин-кода)
        Result GetPinViewValue(IUpdatableValue<string> Value);

        // Новая денежная сумма операции
        void GetNewMoneySum(IUpdatableValue<MeasureData<ISum>> Value);

        // Старая денежная сумма операции
        void GetOldMoneySum(IUpdatableValue<MeasureData<ISum>> Value);

        // Признак выполнения операции сторнирования
        void GetIsStorno(IUpdatableValue<bool> Value);

    }
}
