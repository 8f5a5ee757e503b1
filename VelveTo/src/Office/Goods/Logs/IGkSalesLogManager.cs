using System.Collections.Generic;
using CoreCli;
using CoreCs.BaseTypes;
using LibCoreCli;

namespace VelveTo.Office.Goods.Logs
{
    /// <summary>
    /// Интерфейс для работы с журналом продаж товаров
    /// </summary>
    public interface IGkSalesLogManager
    {
        /// <summary>
        /// Получить количество записей товара для текущей конфигурации журнала продаж
        /// </summary>
        /// <returns>количество записей товара</returns>
        uint GetItemsCount();

        /// <summary>
        /// Получить общее количество записей товара для журнала продаж
        /// </summary>
        /// <returns>количество записей товара</returns>
        uint GetTotalItemsCount();

        /// <summary>
        /// Получить записи товара для текущей конфигурации журнала продаж ограниченные указаным пределом
        /// </summary>
        /// <param name="Offset">Смещение списка записей для выборки</param>
        /// <param name="Count">Количество записей</param>
        /// <returns>записи товаров в журнале продаж</returns>
        List<IGkSalesLogRecord> GetItems(uint Offset, uint Count);

        /// <summary>
        /// Получить фильтр для записей товаров в журнале продаж
        /// </summary>
        /// <param name="Value">значение фильтра</param>
        void GetFilter(IUpdatableValue<string> Value);

        /// <summary>
        /// Выбрать фильтр для записей товаров в журнале продаж
        /// </summary>
        /// <param name="Value">значение фильтра</param>
        Result SetFilter(string Value);

        /// <summary>
        /// Получить временной фильтр о которого показывать записи о покупках 
        /// </summary>
        /// <param name="Value"></param>
        void GetFromTime(IUpdatableValue<System.DateTime?> Value);

        /// <summary>
        /// Выбрать временной фильтр о которого показывать записи о покупках 
        /// </summary>
        /// <param name="Value"></param>
        Result SetFromTime(System.DateTime Value);

        /// <summary>
        /// Получить временной фильтр до которого показывать записи о покупках 
        /// </summary>
        /// <param name="Value"></param>
        void GetToTime(IUpdatableValue<System.DateTime?> Value);

        /// <summary>
        /// Выбрать временной фильтр до которого показывать записи о покупках 
        /// </summary>
        /// <param name="Value"></param>
        Result SetToTime(System.DateTime Value);
    }

    /// <summary>
    /// Интерфейс для работы с записью об операции над товаром в журнале продаж
    /// </summary>
    public interface IGkSalesLogRecord
    {
        /// <summary>
        /// Время записи
        /// </summary>
        /// <returns>Время записи</returns>
        double? GetTimeStamp();

        /// <summary>
        /// номер товара по кассе
        /// </summary>
        /// <returns>Номер товара</returns>
        Id<COfficeGood> GetItemGoodNum();

        /// <summary>
        /// Количество товара по кассе
        /// </summary>
        /// <returns>Количество товара</returns>
        int GetItemGoodAmount();

        /// <summary>
        /// Тип платежа: бонус/безнал/нал
        /// </summary>
        /// <returns>Тип платежа</returns>
        string GetPayType();

        /// <summary>
        /// Цена продажи товара
        /// </summary>
        /// <returns>Цена товара</returns>
        CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.IPrice> GetItemRetailPrice();

        /// <summary>
        /// Входящая цена товара до введения НДС
        /// Если на товаре нет входящей цены - расчиатывается по средней цене в ГП и минимальной наценке
        /// </summary>
        /// <returns>Входящая цена товара</returns>
        CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.IPrice> GetItemSupplyPrice();

        /// <summary>
        /// Минимальная рекоммендуемая наценка
        /// Если на товаре нет данных о наценке - расчиатывается по минимальной наценке в ГП
        /// </summary>
        /// <returns>Минимальная % наценка товара</returns>
        int GetItemMinOverpricePercent();

        /// <summary>
        /// Максимальная рекоммендуемая наценка
        /// Если на товаре нет данных о наценке - расчиатывается по максимальной наценке в ГП
        /// </summary>
        /// <returns>Максимальная % наценка товара</returns>
        int GetItemMaxOverpricePercent();
    }
}
