using System;

using Config = CoreCs.BaseTypes;

using VelveTo.Common;

using CoreCli;

namespace VelveTo.SalesManager
{
    public interface IGkListManager<TItem, TId> : IGkManager
        where TId : struct
    {
        IGkIdentifiable<TId> GetListItemByIndex(uint Index);

        IGkIdentifiable<TId> GetListItemById(Config::Id<TId> Id);

        uint GetListItemsCount();

        /// <summary>
        /// Создать в списке запись
        /// \remark Создаётся в некотором "начальном" состоянии
        /// (denote:"Запись пуста")
        /// </summary>
        Result CreateNewListItem(
            out Config::Id<TId> NewItemId);

        /// <summary>
        /// Уничтожить запись в списке
        /// \remark Способ уничтожения зависит от конкретной записи
        /// и его состояния
        /// </summary>
        Result RemoveListItem(
            Config::Id<TId> Id);
    };
}
