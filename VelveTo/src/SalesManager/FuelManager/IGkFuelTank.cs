using System.Runtime.InteropServices;

using CoreCli;
using LibCoreCli;

using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;

namespace VelveTo.SalesManager.FuelManager {
    /// <summary>
    /// Интерфейс доступа к данным резервуара
    /// </summary>
    public interface IGkFuelTank {
        /// <summary>
        /// Проверить действителен ли объект (может отсутсвовать интерфейс по конфигурации)
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool IsValid();

        /// <summary>
        /// Получить идентификатор резервуара
        /// </summary>
        Id<CFuelTank> GetFuelTankId();

        /// <summary>
        /// Получить значение внешнего свойства резервуара "Номер"
        /// </summary>
        Result GetNum(IUpdatableValue<Num<CFuelTank>> Value);

        /// <summary>
        /// Получить значение внешнего свойства резервуара "Блокировка резервуара"
        /// </summary>
        Result IsLocked(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Получить значение внешнего свойства резервуара "Связанный вид топлива"
        /// </summary>
        Result GetFuelKindId(IUpdatableValue<Id<CFuelKind>> Value);

        /// <summary>
        /// Получить значение внешнего свойства резервуара "Запас топлива"
        /// </summary>
        Result GetFuelSpecies(IUpdatableValue<Measures> Value);

        /// <summary>
        /// Получить значение внешнего свойства резервуара "Максимальный расчетный уровень"
        /// </summary>
        void GetTankMaxLevel(IUpdatableValue<MeasureData<ILevel>> Value);

        /// <summary>
        /// Получить значение внешнего свойства резервуара "Минимальный расчетный уровень"
        /// </summary>
        void GetTankMinLevel(IUpdatableValue<MeasureData<ILevel>> Value);

        /// <summary>
        /// Получить значение внешнего свойства резервуара "Максимальный объем топлива для слива"
        /// </summary>
        void GetTankMaxVolume(IUpdatableValue<MeasureData<IVolume>> Value);

        /// <summary>
        /// Получить значение внешнего свойства резервуара "Минимальный запас топлива"
        /// </summary>
        void GetTankMinVolume(IUpdatableValue<MeasureData<IVolume>> Value);

        /// <summary>
        /// Получить значение внешнего свойства резервуара "Критический объем топлива (при котором отключается выдача на ТРК)"
        /// </summary>
        void GetTankAlarmVolume(IUpdatableValue<MeasureData<IVolume>> Value);

        /// <summary>
        /// Получить значение внешнего свойства резервуара "Контроль уровня: Ничего не делать"
        /// </summary>
        Result IsNoAlarmLevelControl(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Получить значение внешнего свойства резервуара "Контроль уровня: Выводить сообщение"
        /// </summary>
        Result IsAlarmLevelControlWithWarning(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Получить значение внешнего свойства резервуара "Контроль уровня: Выводить сообщение и запретить продажу топлива"
        /// </summary>
        Result IsAlarmLevelControlWithProhibit(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Получить значение внешнего свойства резервуара "Фактическое измерение контроллера. Уровень"
        /// </summary>
        void GetFuelLevelVal(IUpdatableValue<MeasureData<ILevel>> Value);

        /// <summary>
        /// Получить значение внешнего свойства резервуара "Фактическое измерение контроллера. Объем"
        /// </summary>
        void GetFuelVolumeVal(IUpdatableValue<MeasureData<IVolume>> Value);
        
        /// <summary>
        /// Получить значение внешнего свойства резервуара "Фактическое измерение контроллера. Плотность"
        /// </summary>
        void GetDensityVal(IUpdatableValue<MeasureData<IDensityUnit>> Value);

        /// <summary>
        /// Получить значение внешнего свойства резервуара "Фактическое измерение контроллера. Температура"
        /// </summary>
        void GetTemperatureVal(IUpdatableValue<MeasureData<ITemperature>> Value);

        /// <summary>
        /// Получить значение внешнего свойства резервуара "Фактическое измерение контроллера. Масса"
        /// </summary>
        void GetMassa(IUpdatableValue<MeasureData<IMass>> Value);

        /// <summary>
        /// Получить значение внешнего свойства резервуара "Фактическое измерение контроллера. Уровень воды"
        /// </summary>
        void GetWaterLevelVal(IUpdatableValue<MeasureData<ILevel>> Value);

        /// <summary>
        /// Получить значение внешнего свойства резервуара "Фактическое измерение контроллера. Объем воды"
        /// </summary>
        void GetWaterVolumeVal(IUpdatableValue<MeasureData<IVolume>> Value);

        /// <summary>
        /// Получить значение внешнего свойства резервуара "Уровень заполнения, % (от полного расчетного объема с учетом ограничений)"
        /// </summary>
        Result GetLevelPercent(IUpdatableValue<double?> Value);

        /// <summary>
        /// Получить значение внешнего свойства резервуара "Свободный объем (с учетом ограничений)"
        /// </summary>
        void GetFreeSpaceVolume(IUpdatableValue<MeasureData<IVolume>> Value);

        /// <summary>
        /// Получить значение внешнего свойства резервуара "Доступный объем на продажу (с учетом ограничений)"
        /// </summary>
        void GetAvailableVolume(IUpdatableValue<MeasureData<IVolume>> Value);

        /// <summary>
        /// Получить значение внешнего свойства резервуара "Параметры подобраны по градуировочной таблице (метод подбора = 0x0002)"
        /// </summary>
        Result IsGradTable(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Получить значение внешнего свойства резервуара "Оценка оставшегося времени до достижения уровня 5,0 %"
        /// </summary>
        Result GetFuelPrognosis(IUpdatableValue<System.TimeSpan?> Value);

        /// <summary>
        /// Получить значение внешнего свойства резервуара "Декомификация ввода ТГ в процессе"
        /// </summary>
        Result IsFuelIncomeDecomeBlock(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Получить значение внешнего свойства резервуара "Фактическое измерение контроллера. Уровень ТГ на начало смены"
        /// </summary>
        void GetShiftBeginFuelLevelVal(IUpdatableValue<MeasureData<ILevel>> Value);

        /// <summary>
        /// Получить значение внешнего свойства резервуара "Фактическое измерение контроллера. Объем ТГ на начало смены"
        /// </summary>
        void GetShiftBeginFuelVolumeVal(IUpdatableValue<MeasureData<IVolume>> Value);

        /// <summary>
        /// Получить значение внешнего свойства резервуара "Фактическое измерение контроллера. Плотность ТГ на начало смены"
        /// </summary>
        void GetShiftBeginDensityVal(IUpdatableValue<MeasureData<IDensityUnit>> Value);

        /// <summary>
        /// Получить значение внешнего свойства резервуара "Фактическое измерение контроллера. Температура ТГ на начало смены"
        /// </summary>
        void GetShiftBeginTemperatureVal(IUpdatableValue<MeasureData<ITemperature>> Value);

        /// <summary>
        /// Получить значение внешнего свойства резервуара "Фактическое измерение контроллера. Масса ТГ на начало смены"
        /// </summary>
        void GetShiftBeginMassaVal(IUpdatableValue<MeasureData<IMass>> Value);

        /// <summary>
        /// Получить значение внешнего свойства резервуара "Фактическое измерение контроллера. Уровень воды на начало смены"
        /// </summary>
        void GetShiftBeginWaterLevelVal(IUpdatableValue<MeasureData<ILevel>> Value);

        /// <summary>
        /// Получить значение внешнего свойства резервуара "Фактическое измерение контроллера. Объем воды на начало смены"
        /// </summary>
        void GetShiftBeginWaterVolumeVal(IUpdatableValue<MeasureData<IVolume>> Value);

        /// <summary>
        /// Получить значение внешнего свойства резервуара "Лимипанель. Связанный резервуар. Состояние соединения (Норма)"
        /// </summary>
        Result IsLevelMeterExist(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Получить значение внешнего свойства резервуара "Лимипанель. Связанный резервуар. Состояние устройства (Норма)"
        /// </summary>
        Result IsLevelMeterReady(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Получить значение внешнего свойства резервуара "Лимипанель. Связанный резервуар. Фактическое измерение уровень"
        /// </summary>
        void GetLevelMeterFuelLevelVal(IUpdatableValue<MeasureData<ILevel>> Value);

        /// <summary>
        /// Получить значение внешнего свойства резервуара "Лимипанель. Связанный резервуар. Фактическое измерение объем"
        /// </summary>
        void GetLevelMeterFuelVolumeVal(IUpdatableValue<MeasureData<IVolume>> Value);

        /// <summary>
        /// Получить значение внешнего свойства резервуара "Лимипанель. Связанный резервуар. Фактическое измерение плотность"
        /// </summary>
        void GetLevelMeterDensityVal(IUpdatableValue<MeasureData<IDensityUnit>> Value);

        /// <summary>
        /// Получить значение внешнего свойства резервуара "Лимипанель. Связанный резервуар. Фактическое измерение температура"
        /// </summary>
        void GetLevelMeterTemperatureVal(IUpdatableValue<MeasureData<ITemperature>> Value);

        /// <summary>
        /// Получить значение внешнего свойства резервуара "Лимипанель. Связанный резервуар. Фактическое измерение уровень воды"
        /// </summary>
        void GetLevelMeterWaterLevelVal(IUpdatableValue<MeasureData<ILevel>> Value);

        /// <summary>
        /// Получить значение внешнего свойства резервуара "Лимипанель. Связанный резервуар. Фактическое измерение объем воды"
        /// </summary>
        void GetLevelMeterWaterVolumeVal(IUpdatableValue<MeasureData<IVolume>> Value);

        /// <summary>
        /// Получить значение внешнего свойства резервуара "Лимипанель. Связанный резервуар. Фактическое измерение масса"
        /// </summary>
        void GetLevelMeterFuelMassVal(IUpdatableValue<MeasureData<IMass>> Value);

        /// <summary>
        /// Получить значение внешнего свойства резервуара "Общий объем приема"
        /// </summary>
        void GetShiftIncomesDecomes(IUpdatableValue<MeasureData<IVolume>> Value);

        /// <summary>
        /// Получить значение внешнего свойства резервуара "Рассчётный объем продаж за смену"
        /// </summary>
        void GetShiftSales(IUpdatableValue<MeasureData<IVolume>> Value);

        /// <summary>
        /// Получить значение внешнего свойства резервуара "Общий объем калибровки"
        /// </summary>
        void GetShiftVolumeCorrection(IUpdatableValue<MeasureData<IVolume>> Value);

        /// <summary>
        /// Получить значение внешнего свойства резервуара "Теоретический остаток в резервуаре. Объем"
        /// </summary>
        void GetExpected(IUpdatableValue<MeasureData<IVolume>> Value);

        /// <summary>
        /// Получить значение внешнего свойства резервуара "Разница, рассчитанного(Объём)и фактического остатка топлива"
        /// </summary>
        void GetDifference(IUpdatableValue<MeasureData<IVolume>> Value);
    }
}
