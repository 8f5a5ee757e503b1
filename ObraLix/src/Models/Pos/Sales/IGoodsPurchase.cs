using Catel.Data;
using Catel.MVVM;
using CoreCs.BaseTypes;
using CoreCs.Units;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Common;
using ObraLix.Models.Pos.Sales.GoodsReturn;
using CResult = CoreCli.Result;

namespace ObraLix.Models.Pos.Sales
{
    /* Представление для товарной позиции. */
    public interface IGoodsPurchase :
        IPurchase,
        IUpdatableModel<CPurchase>
    {
        // || ------------------------------------------------------------------
        // || Данные о товаре (конкретизированный заказ)
        // Id товара (справочник)
        Id<CGoods> GoodsId { get; }
        IQuantity OrderAmount { get; }
        IPrice OrderBasePrice { get; }
        ISum OrderBaseSumMoney { get; }
        // Код маркировки (если он обязателен)
        IValue<string> ForcedMarkedCode { get; }

        // || ------------------------------------------------------------
        // || Проверки
        IValue<CResult> CanIncreaseQuantity { get; }
        IValue<CResult> CanDecreaseQuantity { get; }
        IValue<CResult> CanModifyQuantity { get; }

        // || ------------------------------------------------------------
        // || Параметры возврата товара
        IPurchaseReturnData ReturnData { get; }
        // Товар является возвратом
        bool IsReturnedGoods { get; }  // = `Purchase->.Kind == GkGoodsReturn`


        // || ------------------------------------------------------------
        // || Методы
        // Количество товара для заказа
        CResult SetOrderAmount(MeasureData<IQuantity> OrderAmount);

    }
}
