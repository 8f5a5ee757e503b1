using System;
using Catel.Data;
using Catel.MVVM;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager.FuelManager;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Common;
using ObraLix.Services;
using System.Security;
using CoreCs.Values.common;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;

namespace ObraLix.Models.Pos.Fuel
  {
  /// <summary>
  /// Ёмкость.
  /// </summary>
  public interface IFuelTank : IUpdatableModel<CFuelTank>, INumable<CFuelTank>
    {
    #region Property members

    #region FuelKindId property region.

    /// <summary>
    /// ID Вида топлива, в который заливается или используется для отпуска данное топливо.
    /// Свойство "Вид топлива".
    /// <para>
    /// FuelTankEntity.Property.FuelKindId.Name: "Вид топлива"
    /// </para>
    /// <para>
    /// FuelTankEntity.Property.FuelKindId.Template.ToolTip: "Вид топлива"
    /// </para>
    /// </summary>
    IValue<Id<CFuelKind>> FuelKindId { get; }

    #endregion

    #region FuelKindName property region.

    /// <summary>
    /// Имя Вида топлива, в который заливается или используется для отпуска данное топливо.
    /// Свойство "Вид топлива".
    /// <para>
    /// FuelTankEntity.Property.FuelKindName.Name: "Вид топлива"
    /// </para>
    /// <para>
    /// FuelTankEntity.Property.FuelKindName.Template.ToolTip: "Вид топлива"
    /// </para>
    /// </summary>
    IValue<string> FuelKindName { get; }

    #endregion

    #region FuelPrognosis property region.

    /// <summary>
    /// Время приезда новой машины с топливом.
    /// Свойство "Прогноз завоза топлива".
    /// <seealso cref="TimeSpan">Прогноз завоза топлива</seealso>
    /// <para>
    /// FuelTankEntity.Property.FuelPrognosis.Name: "Прогноз завоза топлива"
    /// </para>
    /// <para>
    /// FuelTankEntity.Property.FuelPrognosis.Template.ToolTip: "Прогноз завоза топлива"
    /// </para>
    /// </summary>
    IValue<TimeSpan?> FuelPrognosis { get; }

    #endregion

    #region FuelSpecies property region.

    /// <summary>
    /// Факторы налива, вид топлива, плотность.
    /// Свойство "Вид топлива по типу учета остатков резервуара".
    /// </summary>
    IValue<Measures> FuelSpecies { get; }

    #endregion

    #region IsLocked property region.

    /// <summary>
    /// Заблокировать ёмкость, если тревога.
    /// Свойство "Блокировать ёмкость при тревогах".
    /// <para>
    /// FuelTankEntity.Property.IsLocked.Name: "Блокировать ёмкость при тревогах"
    /// </para>
    /// <para>
    /// FuelTankEntity.Property.IsLocked.Template.ToolTip: "Блокировать ёмкость при тревогах"
    /// </para>
    /// </summary>
    IValue<bool?> IsLocked { get; }

    #endregion

    #region Level property region.

    /// <summary>
    /// Максимальный уровень ёмкости.
    /// <para>
    /// FuelTankEntity.Property.MaximalLevel.Name: "Макс. уровень"
    /// </para>
    /// <para>
    /// FuelTankEntity.Property.MaximalLevel.Template.ToolTip: "Максимальный уровень ёмкости"
    /// </para>
    /// </summary>
    ILevel MaxLevel { get; }

    /// <summary>
    /// Минимальный уровень ёмкости.
    /// <para>
    /// FuelTankEntity.Property.MinimalLevel.Name: "Миниум. уровень"
    /// </para>
    /// <para>
    /// FuelTankEntity.Property.MinimalLevel.Template.ToolTip: "Минимальный уровень ёмкости"
    /// </para>
    /// </summary>
    ILevel MinLevel { get; }

    #endregion

    #region Volumes property region.

    /// <summary>
    /// Максимальный объем ёмкости.
    /// <para>
    /// FuelTankEntity.Property.MaximalVolume.Name: "Макс. объем"
    /// </para>
    /// <para>
    /// FuelTankEntity.Property.MaximalVolume.Template.ToolTip: "Максимальный объем ёмкости"
    /// </para>
    /// </summary>
    IVolume MaxVolume { get; }

    /// <summary>
    /// Минимальный объем ёмкости.
    /// <para>
    /// FuelTankEntity.Property.MinimalVolume.Name: "Миниум. объем"
    /// </para>
    /// <para>
    /// FuelTankEntity.Property.MinimalVolume.Template.ToolTip: "Минимальный объем ёмкости"
    /// </para>
    /// </summary>
    IVolume MinVolume { get; }

    /// <summary>
    /// Объем при достижении порога "Невыдача топлива"?
    /// </summary>
    IVolume AlarmVolume { get; }

    #endregion

    #region IsGradTable property region.

    /// <summary>
    /// Таблица уровнемера измерения объема (истинная) построена.
    /// Свойство "Таблица уровнемера измерения объема (истинная) построена".
    /// <para>
    /// FuelTankEntity.Property.IsGradTable.Name: "Таблица уровнемера измерения объема (истинная) построена"
    /// </para>
    /// <para>
    /// FuelTankEntity.Property.IsGradTable.Template.ToolTip: "Таблица уровнемера измерения объема (истинная) построена"
    /// </para>
    /// </summary>
    IValue<bool?> IsGradTable { get; }

    #endregion

    #region LevelPercent property region.

    /// <summary>
    /// Процент заполнения резервуара.
    /// <para>
    /// FuelTankEntity.Property.LevelPercent.Name: "Заполнение, %"
    /// </para>
    /// <para>
    /// FuelTankEntity.Property.LevelPercent.Template.ToolTip: "Процент заполнения резервуара"
    /// </para>
    /// </summary>
    IValue<double?> LevelPercent { get; }

    #endregion

    #region FreeSpaceVolume property region.

    /// <summary>
    /// Свободный объем.
    /// <para>
    /// FuelTankEntity.Property.FreeSpaceVolume.Name: "Свободный объем"
    /// </para>
    /// <para>
    /// FuelTankEntity.Property.FreeSpaceVolume.Template.ToolTip: "Свободный объем"
    /// </para>
    /// </summary>
    IVolume FreeSpaceVolume { get; }

    #endregion

    #region AvailableVolume property region.

    /// <summary>
    /// Доступный объем.
    /// <para>
    /// FuelTankEntity. Property. AvailableVolume.Name. "Доступный объем"
    /// </para>
    /// <para>
    /// FuelTankEntity. Property. AvailableVolume.Template. ToolTip. "Доступный объем"
    /// </para>
    /// </summary>
    IVolume AvailableVolume { get; }

    #endregion

    #region IsLevelMeterExist property region.

    /// <summary>
    /// Уровнемер существует?
    /// <para>
    /// FuelTankEntity. Property. IsLevelMeterExist.Name. "Есть уровнемер"
    /// </para>
    /// <para>
    /// FuelTankEntity. Property. IsLevelMeterExist.Template. ToolTip. "Есть уровнемер"
    /// </para>
    /// </summary>
    IValue<bool?> IsLevelMeterExist { get; }

    #endregion

    #region IsLevelMeterReady property region.

    /// <summary>
    /// Уровнемер готов?
    /// <para>
    /// FuelTankEntity. Property. IsLevelMeterReady.Name. "Готов уровнемер"
    /// </para>
    /// <para>
    /// FuelTankEntity. Property. IsLevelMeterReady.Template. ToolTip. "Уровнемер готов?"
    /// </para>
    /// </summary>
    IValue<bool?> IsLevelMeterReady { get; }

    #endregion

    #region ActualFuelTankInfo property region.

    /// <summary>
    /// Текущий данные о резервуаре.
    /// </summary>
    IActualFuelTankInfo ActualFuelTankInfo { get; }

    #endregion

    #region ShiftBeginFuelTankInfo property region.

    /// <summary>
    /// Начальные данные о резервуаре.
    /// </summary>
    IShiftBeginFuelTankInfo ShiftBeginFuelTankInfo { get; }

    #endregion

    #region LevelMeterFuelTankInfo property region.

    /// <summary>
    /// Данные с уровнемера.
    /// </summary>
    ILevelMeterFuelTankInfo LevelMeterFuelTankInfo { get; }

    #endregion

    #region ShiftIncomes property region.

    /// <summary>
    /// Приход топлива за смену.
    /// </summary>
    IVolume ShiftIncomes { get; }

    #endregion

    #region ShiftSales property region.

    /// <summary>
    /// Отпуск за смену.
    /// </summary>
    IVolume ShiftSales { get; }

    #endregion

    #region ShiftVolumeCorrection property region.

    /// <summary>
    /// Корректировка объема за смену.
    /// </summary>
    IVolume ShiftVolumeCorrection { get; }

    #endregion

    #region Expected property region.

    /// <summary>
    /// Ожидается израсходовать.
    /// </summary>
    IVolume Expected { get; }

    #endregion

    #region Difference property region.

    /// <summary>
    /// Разница между остатком по книге и остатков по данным уровнемера.
    /// </summary>
    IVolume Difference { get; }

    #endregion

    #region IsFuelIncoming property region.

    /// <summary>
    /// Есть приемка?
    /// <para>
    /// FuelTankEntity.Property.IsFuelIncoming.Name: "Есть приемка"
    /// </para>
    /// <para>
    /// FuelTankEntity.Property.IsFuelIncoming.Template.ToolTip: "Есть приемка"
    /// </para>
    /// </summary>
    IValue<bool?> IsFuelIncoming { get; }

    #endregion

    #region SetFuelLevel method region.

    /// <summary>
    /// Установить значение уровня топлива в емкости.
    /// </summary>
    void SetFuelLevel(double FuelLevelValue);

    #endregion

    #region SetFuelVolume method region.

    /// <summary>
    /// Установить значение объема топлива в емкости.
    /// </summary>
    void SetFuelVolume(double FuelVolumeValue);

    #endregion

    #region SetDensity method region.

    /// <summary>
    /// Установить значение плотности топлива в емкости.
    /// </summary>
    void SetDensity(double DansityValue);

    #endregion

    #region SetTemperature method region.

    /// <summary>
    /// Установить значение температуры топлива в емкости.
    /// </summary>
    void SetTemperature(double TemperatureValue);

    #endregion

    #region IsNoAlarmLevelControl property region.

    /// <summary>
    /// Нет тревоги при достижении минимального уровня топлива в резервуаре.
    /// Режим контроля 0: без тревоги, разрешена выдача топлива.
    /// </summary>
    IValue<bool?> IsNoAlarmLevelControl { get; }

    #endregion

    #region IsAlarmLevelControlWithWarning property region.

    /// <summary>
    /// Тревога, если достигнут минимальный уровень топлива в резервуаре, разрешена выдача топлива.
    /// Режим контроля 1: предупреждение (есть тревога).
    /// </summary>
    IValue<bool?> IsAlarmLevelControlWithWarning { get; }

    #endregion

    #region IsAlarmLevelControlWithProhibit property region.

    /// <summary>
    /// Тревога, если резервуар не заправлен более чем на 5% от его объема.
    /// Режим контроля 2: запрет выдачи топлива (есть тревога).
    /// </summary>
    IValue<bool?> IsAlarmLevelControlWithProhibit { get; }

    #endregion


    #endregion
    }
  }
