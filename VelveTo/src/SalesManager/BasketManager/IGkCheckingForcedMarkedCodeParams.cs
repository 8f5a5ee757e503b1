using LibCoreCli;
using CoreCs.BaseTypes;

namespace VelveTo.SalesManager.BasketManager
{
    /// <summary>
    /// Параметры информирования о выполнении корошкового запроса проверки принудительной марки товаров с использованием кода маркировки
    /// </summary>
    public interface IGkCheckingForcedMarkedCodeParams
    {
        // Идентификатор глав.покупки
        Id<CPurchase>
            GetRequestPurchaseId();

    }
}
