using System.Collections.Generic;
using CoreCli;
using CoreCs.BaseTypes;
using VelveTo.Common.Enums;
using LibCoreCli;

namespace VelveTo.Configurator
{
    public interface IGkModule : IGkConfiguratorItem
    {
        /// <summary>
        /// Получить ID PC-модуля
        /// </summary>
        Id<CModule> GetId();

        /// <summary>
        /// Получить комментарий пользователя
        /// </summary>
        void GetUserComment(IUpdatableValue<string> Value);

        /// <summary>
        /// Получить тип модуля
        /// </summary>
        void GetModuleType(IUpdatableValue<TModuleTypes?> Value);

        /// <summary>
        /// Получить уровень детализации журнала
        /// </summary>
        void GetLogLevel(IUpdatableValue<TLogLevels?> Value);

        /// <summary>
        /// Получить "Подключен"
        /// </summary>
        void GetConnected(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Получить флаг "Настроен"
        /// </summary>
        void GetIsConfigured(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Получить флаг "можно ли удалить модуль"
        /// </summary>
        void GetCanRemove(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Получить Id Компьютера
        /// </summary>
        void GetComputerId(IUpdatableValue<Id<CComputer>> Value);



        /// <summary>
        /// Получить список ошибок
        /// </summary>
        IList<Result> GetErrors();
        /// <summary>
        /// Получить подходящие типы модуля
        /// </summary>
        IList<TModuleTypes> GetPossibleModuleTypes();
        /// <summary>
        /// Получить подходящие уровни детализации журнала
        /// </summary>
        IList<TLogLevels> GetPossibleLogLevels();
    }
}
