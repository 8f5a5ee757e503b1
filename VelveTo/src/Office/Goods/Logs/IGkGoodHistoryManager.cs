using System.Collections.Generic;
using CoreCs.BaseTypes;

namespace VelveTo.Office.Goods.Logs
{
    /// <summary>
    /// Интерфейс для работы с историей операций над товаром
    /// </summary>
    public interface IGkGoodHistoryManager
    {
        /// <summary>
        /// Получить количество записей истории товара
        /// </summary>
        /// <param name="GoodId">Id товара</param>
        /// <returns>количество записей истории товара</returns>
        uint GetItemsCount(Id<COfficeGood> GoodId);

        /// <summary>
        /// Получить записи истории товара ограниченные указаным пределом
        /// </summary>
        /// <param name="GoodId">Id товара</param>
        /// <returns>записи истории товара</returns>
        List<IGkGoodHistoryRecord> GetItems(Id<COfficeGood> GoodId,
                                            uint Offset,
                                            uint Count);
    }

    /// <summary>
    /// Интерфейс для работы с историей операций над товаром
    /// </summary>
    public interface IGkGoodHistoryRecord
    {
        double? GetTimeStamp();

        string GetEventName();

        void AmountBefore(LibCoreCli.IUpdatableValue<int?> Value);

        void AmountMargin(LibCoreCli.IUpdatableValue<int?> Value);

        void AmountAfter(LibCoreCli.IUpdatableValue<int?> Value);

        CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.IPrice> GetRetialPrice();

        CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.IPrice> GetSupplyPrice();
    }
}
