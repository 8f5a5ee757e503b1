using LibCoreCli;
using CoreCli;
using CoreCs.BaseTypes;

namespace VelveTo.SalesManager.BasketManager
{
    /// <summary>
    /// Параметры информирования о выполнении запроса проверки принудительной марки товаров с использованием кода маркировки
    /// </summary>
    public interface IGkGisMtForcedMarkedCodeCheckingParams
    {
        // Идентификатор главной покупки
        Id<CPurchase>
            GetPurchaseId();

    }
}
