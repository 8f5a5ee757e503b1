using LibCoreCli;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;

namespace VelveTo.SalesManager.BasketManager
{
    /// <summary>
    /// Параметры запроса действия пользователя по выполнению расчета по карте ГАЗПРОМкарт Бонус
    /// </summary>
    public interface IGkSolroZoCardsBonusParams
    {
        // Номер карты
        Result GetCardNumber(IUpdatableValue<string> Value);

        // Осталось попыток проверки правильности ввода ПИН-кода
        Result GetPinRestAttempts(IUpdatableValue<uint> Value);

        // Результат последней проверки правильности ввода ПИН-кода (не был - null)
        Result GetPinLastResult(IUpdatableValue<Result?> Value);

        // Максимальная сумма оплаты бонусами
        void GetMaxBonusCount(IUpdatableValue<MeasureData<ISum>> Value);

        // Стоимость 1 бонуса 
        void GetBonusPrice(IUpdatableValue<MeasureData<IPrice>> Value);

    }
}
