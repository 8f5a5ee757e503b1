using LibCoreCli;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;

namespace VelveTo.SalesManager.BasketManager
{
    /// <summary>
    /// Параметры запроса выбора цены товаров с принудительной маркировкой
    /// </summary>
    public interface IGkChooseForcedMarkedPriceParams
    {
        // Идентификатор товарной покупки
        Id<CPurchase>
            GetGoodsPurchaseId();

        // Код маркировки
        Result GetForcedMarkedCode(IUpdatableValue<string> Value);

        // Цена товаров с принудительной маркировкой
        Result GetForcedMarkedPrice(IUpdatableValue<MeasureData<IPrice>> Value);

    }
}
