using System.Runtime.InteropServices;
using CoreCli;
using CoreCs.BaseTypes;
using VelveTo.ConfiguratorV2;

namespace VelveTo.Configurator
{
    public interface IGkFuelTankConfigurator : IGkConfigurator<CFuelTank>
    {
        /// <summary>
        /// Установка ID вида топлива
        /// </summary>
        /// <returns>Result</returns>
        Result SetFuelKind(Id<CFuelTank> Id, Id<CFuelKind> FuelKind);

        /// <summary>
        /// Установка Max уровень геометрии топливного резервуара
        /// </summary>
        /// <returns>Result</returns>
        Result SetMaxLevel(Id<CFuelTank> Id, double? MaxLevel);

        /// <summary>
        /// Установка Min уровень геометрии топливного резервуара
        /// </summary>
        /// <returns>Result</returns>
        Result SetMinLevel(Id<CFuelTank> Id, double? MinLevel);

        /// <summary>
        /// Установка Максимальный обьем
        /// </summary>
        /// <returns>Result</returns>
        Result SetMaxVolume(Id<CFuelTank> Id, double? MaxVolume);

        /// <summary>
        /// Установка Минимальный обьем
        /// </summary>
        /// <returns>Result</returns>
        Result SetMinVolume(Id<CFuelTank> Id, double? MinVolume);

        /// <summary>
        /// Установка Тревожный обьем
        /// </summary>
        /// <returns>Result</returns>
        Result SetAlarmVolume(Id<CFuelTank> Id, double? AlarmVolume);

        /// <summary>
        /// Установка Порядковый номер
        /// </summary>
        /// <returns>Result</returns>
        Result SetNum(Id<CFuelTank> Id, Num<CFuelTank> Num);

        /// <summary>
        /// Установка Режим блокировки
        /// </summary>
        /// <returns>Result</returns>
        Result SetIsLocked(Id<CFuelTank> Id, [MarshalAs(UnmanagedType.U1)] bool Value);

        /// <summary>
        /// Установка контроля уровня топлива
        /// </summary>
        /// <returns>Result</returns>
        Result SetLevelControlKind(Id<CFuelTank> Id, TAlarmLevelControlKind Value);

        /// <summary>
        /// Установить корректность градуировочной таблицы
        /// </summary>
        /// <returns>Result</returns>
        Result SetGradTableValidity(Id<CFuelTank> Id, [MarshalAs(UnmanagedType.U1)] bool IsValid);

        /// <summary>
        /// Добавить запись в GradTable
        /// </summary>
        /// <returns>Result</returns>
        Result AddGradTableEntry(Id<CFuelTank> Id, uint Index);

        /// <summary>
        /// Добавить запись в GradTable в конец
        /// </summary>
        /// <returns>Result</returns>
        Result AddGradTableEntry(Id<CFuelTank> Id);

        /// <summary>
        /// Удалить запись в GradTable по его Index
        /// </summary>
        /// <returns>Result</returns>
        Result RemoveGradTableEntry(Id<CFuelTank> Id, uint Index);

        /// <summary>
        /// Менять значение в таблице на новое (Level)
        /// </summary>
        /// <returns>Result</returns>
        Result SetGradTableEntryLevel(Id<CFuelTank> Id, uint Index, double? Level);
        
        /// <summary>
        /// Менять значение в таблице на новое (Volume)
        /// </summary>
        /// <returns>Result</returns>
        Result SetGradTableEntryVolume(Id<CFuelTank> Id, uint Index, double? Volume);

        /// <summary>
        /// Менять значение в таблице на новое (Delta)
        /// </summary>
        /// <returns>Result</returns>
        Result SetGradTableEntryDelta(Id<CFuelTank> Id, uint Index, double? Delta);

        /// <summary>
        /// Установить градуировочной таблицу из файла
        /// </summary>
        /// <returns>Result</returns>
        Result SetGradTableFromFile(Id<CFuelTank> Id, string FilePath);

        /// <summary>
        /// Очистить список градуировочной таблицы 
        /// </summary>
        /// <returns>Result</returns>
        Result ClearGradTable(Id<CFuelTank> Id);

        /// <summary>
        /// Упорядочить список градуировочной таблицы 
        /// </summary>
        /// <returns>Result</returns>
        Result SortGradTable(Id<CFuelTank> Id);

        /// <summary>
        /// Проверить связь с топливным резервуаром
        /// </summary>
        Result CheckConnection(Id<CFuelTank> Id);
    }
};
