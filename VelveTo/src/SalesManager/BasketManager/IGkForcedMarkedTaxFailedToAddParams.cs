using VelveTo.SalesManager.FiscalRegManager;

namespace VelveTo.SalesManager.BasketManager
{
    /// <summary>
    /// Параметры информирования о невозможности добавления товара с принудительной маркировкой из-за несоответствия типа налогообложения
    /// </summary>
    public interface IGkForcedMarkedTaxFailedToAddParams
    {
        // Фискальный тип налогообложения корзины
        TTaxSystem
            GetBasketFnsTaxSystem();

        // Фискальный тип налогообложения товара
        TTaxSystem
            GetGoodFnsTaxSystem();

    }
}
