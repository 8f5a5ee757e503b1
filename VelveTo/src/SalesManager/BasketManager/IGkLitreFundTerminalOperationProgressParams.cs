using LibCoreCli;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;

namespace VelveTo.SalesManager.BasketManager
{
    /// <summary>
    /// Параметры запроса выполнения операции по платежу через литровый терминал фонда
    /// </summary>
    public interface IGkLitreFundTerminalOperationProgressParams
    {
        // (Внешние) ИД платежного маркера карты
        Result GetPayModeToken(IUpdatableValue<Id<CPayModeToken>> Value);

        // ИД вида топлива выборки
        Result GetFuelKindId(IUpdatableValue<Id<CFuelKind>> Value);

        // Новый объём топлива выборки
        Result GetNewFuelVolume(IUpdatableValue<MeasureData<IVolume>> Value);

        // Старый объём топлива выборки
        Result GetOldFuelVolume(IUpdatableValue<MeasureData<IVolume>> Value);

        // Признак сторнирования (авт./отмены)
        Result GetStorno(IUpdatableValue<bool> Value);

    }
}
