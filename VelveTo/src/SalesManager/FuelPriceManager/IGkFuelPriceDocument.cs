using System;

using CoreCli;

using CoreCs.BaseTypes;

using VelveTo.Common;

using LibCoreCli;

namespace VelveTo.SalesManager.FuelPriceManager {
    /// <summary>
    /// Интерфейс доступа к документу получения изменения цен на топливо
    /// </summary>
    public interface IGkFuelPriceDocument : IGkDocument {
        /// <summary>
        /// Получить значение свойства документа получения цен "Номер приказа"
        /// </summary>
        void GetOrderNumber(IUpdatableValue<string> Value);

        /// <summary>
        /// Получить значение свойства документа получения цен "Дата приказа"
        /// </summary>
        void GetOrderDate(IUpdatableValue<DateTime?> Value);

        /// <summary>
        /// Получить значение свойства документа получения цен "Примеменить немедленно"
        /// </summary>
        Result IsApplyImmediately(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Получить значение свойства документа получения цен "Примеменить при сдаче смены"
        /// </summary>
        Result IsApplyInShiftChange(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Получить значение свойства документа получения цен "Примеменить c"
        /// </summary>
        Result GetApplyDate(IUpdatableValue<DateTime?> Value);

        /// <summary>
        /// Получить количество типов оплат
        /// </summary>
        uint GetPayModeBindingCount();

        /// <summary>
        /// Получить тип оплаты по индексу в списке типов оплат
        /// </summary>
        /// <param name="Index">индекс в интервале 0... (GetPayModeBindingCount()-1)</param>
        IGkPayModeBinding GetPayModeBindingByIndex(uint Index);

        /// <summary>
        /// Получить типа оплаты по идентификатору типа оплаты
        /// </summary>
        IGkPayModeBinding GetPayModeBindingById(Id<CPayMode> PayModeId);

        /// <summary>
        /// Получить комментарий документа
        /// </summary>
        Result GetDocumentComment(IUpdatableValue<string> Value);
        
    }
}
