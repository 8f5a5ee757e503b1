using System.Collections.Generic;

namespace VelveTo.Office.Goods.Logs
{
    /// <summary>
    /// Интерфейс для работы со сменой
    /// </summary>
    public interface IGkShiftManager
    {
        /// <summary>
        /// Получить количество записей смен
        /// </summary>
        /// <returns>количество записей смен</returns>
        uint GetItemsCount();

        /// <summary>
        /// Получить записи смен без привязки к продаже
        /// </summary>
        /// <param name="Offset">Смещение списка записей для выборки</param>
        /// <param name="Count">Количество записей</param>
        /// <returns>записи смен без прявязки к продаже</returns>
        List<IGkShift> GetItems(uint Offset, uint Count);
    }
}
