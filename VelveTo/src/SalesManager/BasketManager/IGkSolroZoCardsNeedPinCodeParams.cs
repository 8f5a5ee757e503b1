using LibCoreCli;
using CoreCli;
using CoreCs.BaseTypes;

namespace VelveTo.SalesManager.BasketManager
{
    /// <summary>
    /// Параметры запроса действия пользователя по вводу ПИН-кода карты
    /// </summary>
    public interface IGkSolroZoCardsNeedPinCodeParams
    {
        // (Внешние) Идентификатор платежного маркера карты
        Result GetPayModeToken(IUpdatableValue<Id<CPayModeToken>> Value);

        // Номер карты
        Result GetCardNumber(IUpdatableValue<string> Value);

        // Осталось попыток проверки правильности ввода ПИН-кода
        Result GetRestAttempts(IUpdatableValue<uint> Value);

        // Результат последней проверки правильности ввода ПИН-кода (не был - null)
        Result GetLastResult(IUpdatableValue<Result?> Value);

    }
}
