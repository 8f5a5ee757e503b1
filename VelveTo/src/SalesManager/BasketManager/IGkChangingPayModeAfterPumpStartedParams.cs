using LibCoreCli;
using CoreCli;
using CoreCs.BaseTypes;

namespace VelveTo.SalesManager.BasketManager
{
    /// <summary>
    /// Параметры запроса подтверждения смены платежного средства запущенной выборки
    /// </summary>
    public interface IGkChangingPayModeAfterPumpStartedParams
    {
        // Новый ИД платежного средства выполнения операции
        Result GetNewPayModeId(IUpdatableValue<Id<CPayMode>> Value);

        // Старый ИД платежного средства выполнения операции
        Result GetOldPayModeId(IUpdatableValue<Id<CPayMode>> Value);

    }
}
