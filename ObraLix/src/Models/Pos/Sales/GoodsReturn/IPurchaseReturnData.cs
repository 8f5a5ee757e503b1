using Catel.Data;

using CoreCs.BaseTypes;
using CoreCs.Units;
using CoreCs.Values.common.Value;
using CoreCs.Units.common.v2.concrete;

using VelveTo.SalesManager;
using VelveTo.SalesManager.BasketManager;

using ObraLix.Models.Pos.Common;
using CResult = CoreCli.Result;

namespace ObraLix.Models.Pos.Sales.GoodsReturn
{
    public interface IPurchaseReturnData
    {
        // || ------------------------------------------------------------------
        // || Данные
        IValue<Id<CGoods>> GoodsId { get; }
        IValue<string> GoodsName { get; }
        IValue<Id<CDepartment>> DepartmentId { get; }
        IValue<string> DepartmentName { get; }

        IQuantity OrderredAmount { get; }    // Заказанное в Чеке
        IQuantity ReturnAmount { get; }      // Выбранное к возврату

        IPrice BasePrice { get; }  // Верхняя цена
        IPrice RealPrice { get; }  // Цена с учетом возмного применения каких-либо ограничивающих условий. Если нет, то равна верхней.

        ISum OrderredBaseSumMoney { get; }  // Заказанная сумма
        ISum OrderredRealSumMoney { get; }  // Заказанная сумма со скидкой
        ISum ReturnBaseSumMoney { get; }    // Сумма к возвращению
        ISum ReturnRealSumMoney { get; }    // Сумма к возвращению
        ISum TotalBaseSumMoney { get; }     // Сумма к возвращению на данный момент
        ISum TotalRealSumMoney { get; }     // Сумма к возвращению на данный момент со скидкой

        IQuantity ExpectedOrderAmount { get; }  // Ожидаемое количество товара [d.ddd]
        IQuantity ExpectedOrderAmountValue { get; }  // Ожидаемое количество товара [d.ddd]
        IQuantity ExpectedOrderAmountRangeMinValue { get; }  // Минимальный объем
        IQuantity ExpectedOrderAmountRangeMaxValue { get; }  // Максимальный объем
        IQuantity PrevReturnedAmount { get; }    // Возвращенное количество товара [num]

        // || ------------------------------------------------------------------
        // || Проверки
        IValue<CResult> CanIncrementGoodsAmount { get; }
        IValue<CResult>   CanDecrementGoodsAmount { get; }
    }

    public interface IPurchaseReturnDataController : 
        IPurchaseReturnData
    {
        void Update(IGkGoodsReturnPurchaseData GkPurchase);
    }
}
