using LibCoreCli;
using CoreCli;
using CoreCs.BaseTypes;

namespace VelveTo.SalesManager.BasketManager
{
    /// <summary>
    /// Параметры диалогового окна для запроса кода маркировки
    /// </summary>
    public interface IGkForcedMarkedRequestParams
    {
        // Идентификатор главной покупки
        Id<CPurchase>
            GetRequestPurchaseId();

    }
}
