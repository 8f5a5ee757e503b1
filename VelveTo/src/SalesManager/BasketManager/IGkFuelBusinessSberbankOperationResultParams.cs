using LibCoreCli;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;

namespace VelveTo.SalesManager.BasketManager
{
    /// <summary>
    /// Параметры окна результатов операции по платежу ФлитСбербанком
    /// </summary>
    public interface IGkFuelBusinessSberbankOperationResultParams
    {
        // (Внешние) ИД платежного маркера карты
        Result GetPayModeToken(IUpdatableValue<Id<CPayModeToken>> Value);

        // Новая денежная сумма выборки
        Result GetNewMoneySum(IUpdatableValue<MeasureData<ISum>> Value);

        // Старая денежная сумма выборки
        Result GetOldMoneySum(IUpdatableValue<MeasureData<ISum>> Value);

        // Признак сторнирования (авт./отмены)
        Result GetStorno(IUpdatableValue<bool> Value);

        // Результат авторизации
        Result GetAuthResult(IUpdatableValue<Result?> Value);

        // Ответ банка
        Result GetReply(IUpdatableValue<string> Value);

    }
}
