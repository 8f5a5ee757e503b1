using System.Collections.Generic;
using CoreCli;
using CoreCs.BaseTypes;
using LibCoreCli;

namespace VelveTo.Configurator
{
    public interface IGkFuelTank : IGkConfiguratorItem
    {
        /// <summary>
        /// Получить Id топливного резервуара
        /// </summary>
        Id<CFuelTank> GetId();
        
        /// <summary>
        /// Получить ID измерителя уровня топлива
        /// </summary>        
        void GetLevelMeterId(IUpdatableValue<Id<CLevelMeter>> Value);

        /// <summary>
        /// Получить ID вида топлива
        /// </summary>        
        void GetFuelKind(IUpdatableValue<Id<CFuelKind>> Value);

        /// <summary>
        /// Получить Max уровень геометрии топливного резервуара
        /// </summary>
        void GetMaxLevel(IUpdatableValue<double?> Value);

        /// <summary>
        /// Получить Min уровень геометрии топливного резервуара
        /// </summary>
        void GetMinLevel(IUpdatableValue<double?> Value);

        /// <summary>
        /// Получить Максимальный обьем
        /// </summary>
        void GetMaxVolume(IUpdatableValue<double?> Value);

        /// <summary>
        /// Получить Минимальный обьем
        /// </summary>
        void GetMinVolume(IUpdatableValue<double?> Value);

        /// <summary>
        /// Получить Тревожный обьем
        /// </summary>
        void GetAlarmVolume(IUpdatableValue<double?> Value);

        /// <summary>
        /// Получить Режим блокировки
        /// </summary>
        void GetIsLocked(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Получить Режим управления уровнем топлива (автоматический или ручной)
        /// </summary>
        void GetLevelControlKind(IUpdatableValue<TAlarmLevelControlKind?> Value);

        /// <summary>
        /// Получить Порядковый номер
        /// </summary>
        void GetNum(IUpdatableValue<Num<CFuelTank>> Value);

        /// <summary>
        /// Получить размер списка градуировочной таблицы
        /// </summary>
        uint GetGradTableSize();

        /// <summary>
        /// Получить элемент таблицы градуировки по уровню
        /// </summary>
        /// <param name="Index">Номер элемента градуировочной таблицы</param>
        void GetGradTableLevel(uint Index, IUpdatableValue<double?> Value);
        
        /// <summary>
        /// Получить элемент таблицы градуировки по обьему
        /// </summary>
        /// <param name="Index">Номер элемента градуировочной таблицы</param>
        void GetGradTableVolume(uint Index, IUpdatableValue<double?> Value);
        
        /// <summary>
        /// Получить элемент таблицы градуировки по дельте
        /// </summary>
        /// <param name="Index">Номер элемента градуировочной таблицы</param>
        void GetGradTableDelta(uint Index, IUpdatableValue<double?> Value);
        
        /// <summary>
        /// Получить список ошибок
        /// </summary>
        IList<Result> GetErrors();

    }
}
