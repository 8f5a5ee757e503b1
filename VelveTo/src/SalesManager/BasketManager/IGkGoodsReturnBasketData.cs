using System;
using LibCoreCli;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;

namespace VelveTo.SalesManager.BasketManager
{
    /// <summary>
    /// Параметры корзины возврата товаров
    /// </summary>
    public interface IGkGoodsReturnBasketData
    {
        //
        // Интерфейс - свойства обхекта:
        //

        // Получить текущий режим создания корзины
        Result GetStateMode(IUpdatableValue<TStateMode> Value);

        // Получить признак нахождения чека:
        // -- true - идет подготовка и выполнения запроса для возвзращенного товара
        // -- false - закончено
        Result IsStatusFindingInProgress(IUpdatableValue<bool> Value);

        // Получить идентификатор чека продаж, приведший к объекту:
        Result GetTargetChequeId(IUpdatableValue<Id<CCheque>> Value);

        // Получить начальное время для выбора чеков продаж:
        Result GetTargetTimeBegin(IUpdatableValue<DateTime?> Value);

        // Получить конечное время для выбора чеков продаж:
        Result GetTargetTimeEnd(IUpdatableValue<DateTime?> Value);

        // Получить идентификатор чека расходных документов, поставляющего продажи:
        Result GetSelectedChequeId(IUpdatableValue<Id<CCheque>> Value);

        //
        // Интерфейс - методы объекта:
        //

        // Получить количество коллекций возвращаемых товаров:
        uint
            GetAvailGoodsCount();
        
        // Получить объект доступного для возврата товара:
        IGkGoodsReturnGoodsData GetGoodsReturn(uint Index);

        /// <summary>
        /// Получить количество покупок в коллекции возврата
        /// </summary>
        uint
            GetPurchasesCount();

        /// <summary>
        /// Получить объект покупки в коллекции возврата по идентификатору
        /// </summary>
        IGkGoodsReturnPurchaseData GetPurchase(Id<CPurchase> PurchaseId);

        /// <summary>
        /// Получить объект покупки в коллекции возврата по индексу
        /// </summary>
        IGkGoodsReturnPurchaseData GetPurchase(uint Index);

        /// <summary>
        /// Получить количество чеков в коллекции
        /// </summary>
        uint
            GetChequesCount();

        /// <summary>
        /// Получить объект доступного чека расходных документов в коллекции по идентификатору
        /// </summary>
        IGkGoodsReturnChequeData GetCheque(Id<CCheque> ChequeId);

        /// <summary>
        /// Получить объект доступного чека расходных документов в коллекции по индексу
        /// </summary>
        IGkGoodsReturnChequeData GetCheque(uint Index);

        /// <summary>
        /// Получить количество напечатанных чеков расходных документов в коллекции
        /// </summary>
        uint
            GetPrintedChequesCount();

        /// <summary>
        /// Получить объект напечатанного чека расходных документов в коллекции по идентификатору
        /// </summary>
        IGkCheque GetPrintedCheque(Id<CCheque> ChequeId);

        /// <summary>
        /// Получить объект напечатанного чека расходных документов в коллекции по индексу
        /// </summary>
        IGkCheque GetPrintedCheque(uint Index);

        /// <summary>
        /// Получить общую базовую сумму Денег возвращаемых товаров
        /// </summary>
        Result GetTotalBaseSumMoney(IUpdatableValue<MeasureData<ISum>> Value);

        /// <summary>
        /// Получить общую фактическую сумму Денег возвращаемых товаров
        /// </summary>
        Result GetTotalRealSumMoney(IUpdatableValue<MeasureData<ISum>> Value);

        /// <summary>
        /// Получить общую скидку (надбавку) по суммам Денег возвращаемых товаров
        /// </summary>
        Result GetTotalDiscount(IUpdatableValue<MeasureData<ISum>> Value);

        /// <summary>
        /// Получить чистую скидку по ценам товаров на момент продажи по суммам Денег возвращаемых товаров
        /// </summary>
        Result GetPureDiscount(IUpdatableValue<MeasureData<ISum>> Value);

        // Получить дополнительные данные сторно для чека
        Result GetStornoAddInfo(IUpdatableValue<string> Value);

        /// <summary>
        /// Проверить возможность создания полноценной(с заполнением объекта) корзины возврата
        /// </summary>
        Result CanSetPrimaryData(IUpdatableValue<Result> Value);

        /// <summary>
        /// Проверить возможность создания полноценной(с заполнением объекта) корзины возврата согласно заданного способа
        /// </summary>
        Result CanBeginReturnByCheque(IUpdatableValue<Result> Value);

        /// <summary>
        /// Проверить возможность создания полноценной(с заполнением объекта) корзины возврата согласно полного оборота товаров
        /// </summary>
        Result CanBeginFreeReturn(IUpdatableValue<Result> Value);

    }
}
