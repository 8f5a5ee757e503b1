using System;
using ObraLix.Models.Common;
using CoreCs.Values.common.Value;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Units.common.v2;
using VelveTo.SalesManager.FuelDecomeManager;
using CoreCli;

namespace ObraLix.Models.Pos.FuelDecomeDocument
  {
  /// <summary>
  /// Интерфейс документа слива.
  /// </summary>
  public interface IFuelDecomeDocument : IDocument
    {
    #region TankId property region.

    /// <summary>
    /// ID ёмкости.
    /// </summary>
    IValidatableValue<Id<CoreCs.BaseTypes.CFuelTank>> TankId { get; }

    #endregion

    #region FuelId property region.

    /// <summary>
    /// ID вида топлива.
    /// </summary>
    IValidatableValue<Id<CoreCs.BaseTypes.CFuelKind>> FuelId { get; }

    #endregion

    #region IsTankLockedWhileIncoming property region.

    /// <summary>
    /// Резервуар заблокирован на время слива?
    /// </summary>
    IValidatableValue<bool?> IsTankLockedWhileIncoming { get; }

    #endregion

    #region DecomeValueBeforeDateTime property region.

    /// <summary>
    /// Дата и время измерения "До слива".
    /// </summary>
    IValidatableValue<DateTime?> DateTimeBeforeDecome { get; }

    #endregion

    #region DecomeValueBeforeLevel property region.

    /// <summary>
    /// Уровень "До слива".
    /// </summary>
    ILevel LevelBeforeDecome { get; }

    #endregion

    #region DecomeValueBeforeVolume property region.

    /// <summary>
    /// Объем "До слива".
    /// </summary>
    IVolume VolumeBeforeDecome { get; }

    #endregion

    #region DecomeValueBeforeDensity property region.

    /// <summary>
    /// Плотность "До слива".
    /// </summary>
    IDensityUnit DensityBeforeDecome { get; }

    #endregion

    #region DecomeValueBeforeTemperature property region.

    /// <summary>
    /// Температура "До слива".
    /// </summary>
    ITemperature TemperatureBeforeDecome { get; }

    #endregion

    #region DecomeValueBeforeMassa property region.

    /// <summary>
    /// Масса "До слива".
    /// </summary>
    IMass MassaBeforeDecome { get; }

    #endregion

    #region DecomeValueAfterDateTime property region.

    /// <summary>
    /// Дата и время измерения "После слива".
    /// </summary>
    IValidatableValue<DateTime?> DateTimeAfterDecome { get; }

    #endregion

    #region DecomeValueAfterLevel property region.

    /// <summary>
    /// Уровень "После слива".
    /// </summary>
    ILevel LevelAfterDecome { get; }

    #endregion

    #region DecomeValueAfterVolume property region.

    /// <summary>
    /// Объем "После слива".
    /// </summary>
    IVolume VolumeAfterDecome { get; }

    #endregion

    #region DecomeValueAfterDensity property region.

    /// <summary>
    /// Плотность "После слива".
    /// </summary>
    IDensityUnit DensityAfterDecome { get; }

    #endregion

    #region DecomeValueAfterTemperature property region.

    /// <summary>
    /// Температура "После слива".
    /// </summary>
    ITemperature TemperatureAfterDecome { get; }

    #endregion

    #region DecomeValueAfterMassa property region.

    /// <summary>
    /// Масса "После слива".
    /// </summary>
    IMass MassaAfterDecome { get; }

    #endregion

    #region DecomeValueVolumeDecome property region.

    /// <summary>
    /// Объем "Слитый".
    /// </summary>
    IVolume VolumeDecome { get; }

    #endregion

    #region DecomeValueVolumeFilled property region.

    /// <summary>
    /// Объем "Долито".
    /// </summary>
    IVolume VolumeFilled { get; }

    #endregion

    #region FuelDecomeDensity property region.

    /// <summary>
    /// Плотность фактическая при сливе V, см. VII
    /// кг/м^3
    /// </summary>
    IDensityUnit FuelDecomeDensity { get; }

    #endregion

    #region FuelDecomeTemperature property region.

    /// <summary>
    /// Температура топливоподачи, C: t
    /// C
    /// </summary>
    ITemperature FuelDecomeTemperature { get; }

    #endregion

    #region FuelDecomeMassa property region.

    /// <summary>
    /// Масса слитая, кг.
    /// </summary>
    IMass FuelDecomeMassa { get; }

    #endregion

    #region InvoiceNumber property region.

    /// <summary>
    /// Номер накладной.
    /// </summary>
    IValidatableValue<string> InvoiceNumber { get; }

    #endregion

    #region InvoiceDateTime property region.

    /// <summary>
    /// Дата-время накладной.
    /// </summary>
    IValidatableValue<DateTime?> InvoiceDateTime { get; }

    #endregion

    #region InvoiceMassa property region.

    /// <summary>
    /// Масса в накладной, V: кг
    /// </summary>
    IMass InvoiceMassa { get; }

    #endregion

    #region InvoiceVolume property region.

    /// <summary>
    /// Объем в накладной.
    /// </summary>
    IVolume InvoiceVolume { get; }

    #endregion

    #region InvoiceDensity property region.

    /// <summary>
    /// Плотность в накладной, кг/м^3
    /// </summary>
    IDensityUnit InvoiceDensity { get; }

    #endregion

    #region InvoiceTemperature property region.

    /// <summary>
    /// Температура в накладной, градусах C.
    /// </summary>
    ITemperature InvoiceTemperature { get; }

    #endregion

    #region TankerDriver property region.

    /// <summary>
    /// Водитель бензовоза.
    /// </summary>
    IValidatableValue<string> TankerDriver { get; }

    #endregion

    #region TankerNumber property region.

    /// <summary>
    /// Номер бензовоза.
    /// </summary>
    IValidatableValue<string> TankerNumber { get; }

    #endregion

    #region DecomePlanka property region.

    /// <summary>
    /// Обмер слитого.
    /// </summary>
    IValidatableValue<FuelDecomePlanka?> Planka { get; }

    #endregion

    #region Comment property region.

    /// <summary>
    /// Комментарий.
    /// </summary>
    IValidatableValue<string> Comment { get; }

    #endregion

    #region SetTankByTankNum method region.

    /// <summary>
    /// Установить Id ёмкости по её индексу.
    /// </summary>
    Result SetTankId(Id<CoreCs.BaseTypes.CFuelTank> FuelTank);

    #endregion

    #region SetLockTank method region.

    /// <summary>
    /// Установить, заблокировать ли резервуар на время слива (<see langword="true"/>).
    /// </summary>
    Result SetLockTank(bool? LockTank);

    #endregion

    #region SetFuelId method region.

    /// <summary>
    /// Установить вид топлива.
    /// </summary>
    Result SetFuelId(Id<CoreCs.BaseTypes.CFuelKind> FuelKind);

    #endregion

    #region SetDecomeValueBeforeDateTime method region.

    /// <summary>
    /// Установить дату и время измерения "До слива".
    /// </summary>
    Result SetDecomeValueBeforeDateTime(DateTime? DateTime);

    #endregion

    #region SetDecomeValueBeforeLevel method region.

    /// <summary>
    /// Установить уровень "До слива".
    /// </summary>
    Result SetDecomeValueBeforeLevel(MeasureData<ILevel> Level);

    #endregion

    #region SetDecomeValueBeforeVolume method region.

    /// <summary>
    /// Установить объем "До слива".
    /// </summary>
    Result SetDecomeValueBeforeVolume(MeasureData<IVolume> Volume);

    #endregion

    #region SetDecomeValueBeforeDensity method region.

    /// <summary>
    /// Установить плотность "До слива".
    /// </summary>
    Result SetDecomeValueBeforeDensity(MeasureData<IDensityUnit> Density);

    #endregion

    #region SetDecomeValueBeforeTemperature method region.

    /// <summary>
    /// Установить температуру "До слива".
    /// </summary>
    Result SetDecomeValueBeforeTemperature(MeasureData<ITemperature> Temperature);

    #endregion

    #region SetDecomeValueAfterDateTime method region.

    /// <summary>
    /// Установить дату и время измерения "После слива".
    /// </summary>
    Result SetDecomeValueAfterDateTime(DateTime? DateTime);

    #endregion

    #region SetDecomeValueAfterLevel method region.

    /// <summary>
    /// Установить уровень "После слива".
    /// </summary>
    Result SetDecomeValueAfterLevel(MeasureData<ILevel> Level);

    #endregion

    #region SetDecomeValueAfterVolume method region.

    /// <summary>
    /// Установить объем "После слива".
    /// </summary>
    Result SetDecomeValueAfterVolume(MeasureData<IVolume> Volume);

    #endregion

    #region SetDecomeValueAfterDensity method region.

    /// <summary>
    /// Установить плотность "После слива".
    /// </summary>
    Result SetDecomeValueAfterDensity(MeasureData<IDensityUnit> Density);

    #endregion

    #region SetDecomeValueAfterTemperature method region.

    /// <summary>
    /// Установить температуру "После слива".
    /// </summary>
    Result SetDecomeValueAfterTemperature(MeasureData<ITemperature> Temperature);

    #endregion

    #region SetDecomeValueVolumeDecome method region.

    /// <summary>
    /// Установить объем "Слитый".
    /// </summary>
    Result SetDecomeValueVolumeDecome(MeasureData<IVolume> Volume);

    #endregion

    #region SetFuelDecomeDensity method region.

    /// <summary>
    /// Установить плотность фактическую при сливе V, см. VII
    /// кг/м^3.
    /// </summary>
    Result SetFuelDecomeDensity(MeasureData<IDensityUnit> Density);

    #endregion

    #region SetFuelDecomeTemperature method region.

    /// <summary>
    /// Установить температуру топливоподачи, C: t
    /// C.
    /// </summary>
    Result SetFuelDecomeTemperature(MeasureData<ITemperature> Temperature);

    #endregion

    #region SetDecomeValueInvoiceNumber method region.

    /// <summary>
    /// Установить номер накладной.
    /// </summary>
    Result SetDecomeValueInvoiceNumber(string InvoiceNumber);

    #endregion

    #region SetDecomeValueInvoiceDateTime method region.

    /// <summary>
    /// Установить дату и время накладной.
    /// </summary>
    Result SetDecomeValueInvoiceDateTime(DateTime? DateTime);

    #endregion

    #region SetDecomeValueInvoiceMassa method region.

    /// <summary>
    /// Установить массу в накладной, V: кг
    /// .
    /// </summary>
    Result SetDecomeValueInvoiceMassa(MeasureData<IMass> Mass);

    #endregion

    #region SetDecomeValueInvoiceVolume method region.

    /// <summary>
    /// Установить объем в накладной.
    /// </summary>
    Result SetDecomeValueInvoiceVolume(MeasureData<IVolume> Volume);

    #endregion

    #region SetDecomeValueInvoiceDensity method region.

    /// <summary>
    /// Установить плотность в накладной, кг/м^3
    /// .
    /// </summary>
    Result SetDecomeValueInvoiceDensity(MeasureData<IDensityUnit> Density);

    #endregion

    #region SetDecomeValueInvoiceTemperature method region.

    /// <summary>
    /// Установить температуру в накладной, градусах C.
    /// </summary>
    Result SetDecomeValueInvoiceTemperature(MeasureData<ITemperature> Temperature);

    #endregion

    #region SetDecomeValueTankerDriver method region.

    /// <summary>
    /// Установить водителя бензовоза.
    /// </summary>
    Result SetDecomeValueTankerDriver(string TankerDriver);

    #endregion

    #region SetDecomeValueTankerNumber method region.

    /// <summary>
    /// Установить номер бензовоза.
    /// </summary>
    Result SetDecomeValueTankerNumber(string TankerNumber);

    #endregion

    #region SetPlankaValue method region.

    /// <summary>
    /// Установить обмер слитого.
    /// </summary>
    Result SetPlankaValue(FuelDecomePlanka? FuelDecomePlanka);

    #endregion

    #region FindFuelDecomeParamsByLevelMeters method region.

    /// <summary>
    /// Найти данные слива по превышениям на уровнемеры.
    /// </summary>
    /// <returns>Результат выполнения операции.</returns>
    Result FindFuelDecomeParamsByLevelMeters();

    #endregion

    #region SetComment method region.

    /// <summary>
    /// Установить комментарий.
    /// </summary>
    Result SetComment(string Comment);

    #endregion
    }
  }
