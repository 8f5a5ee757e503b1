using LibCoreCli;
using CoreCs.BaseTypes;

namespace VelveTo.SalesManager.BasketManager
{
    /// <summary>
    /// Параметры информирования о неудачном запросе провеки принудительной марки товаров с использованием кода маркировки
    /// </summary>
    public interface IGkForcedMarkedCodeCheckFailedParams
    {
        // Идентификатор главной покупки
        Id<CPurchase>
            GetRequestPurchaseId();

    }
}
