using LibCoreCli;
using CoreCli;
using CoreCs.BaseTypes;

namespace VelveTo.SalesManager.BasketManager
{
    /// <summary>
    /// Параметры информирования о неудачной проверке принудительной марки товаров с использованием кода маркировки
    /// </summary>
    public interface IGkGisMtForcedMarkedCodeCheckFailedParams
    {
        // Идентификатор главной покупки
        Id<CPurchase>
            GetPurchaseId();

        // Результат ГИС МТ
        Result GetCheckResult(IUpdatableValue<Result?> Value);

    }
}
