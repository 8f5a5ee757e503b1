using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using CoreCs.Units.common.v2.concrete;
using System;
using System.Windows.Media;
using CoreCs.Units.common.v2;

namespace ObraLix.ViewModels.Pos.RemainingFuel
{
  /// <summary>Инфо о топливе для просмотра и управления оставшимся топливом.</summary>
  public interface ITankDataInfo : IDisposable
  {
    Id<CFuelTank> Id { get; }

    /// <summary>Номер резервуара</summary>
    IValue<Num<CFuelTank>> Num { get; }

    /// <summary>Вид измерения топлива</summary>
    IValue<Measures> FuelSpecies { get; }

    IValue<string> FuelName { get; }

    IValue<Color?> FuelColor { get; }



    /// <summary>Фактический объем топлива</summary>
    IVolume ActualFuelVolume { get; }

    /// <summary>Объем топлива на начало смены</summary>
    IVolume ShiftBeginFuelVolume { get; }

    IVolume ShiftIncomes { get; }

    IVolume ShiftSales { get; }

    /// <summary>Ожидаемый объем топлива</summary>
    IVolume Expected { get; }

    /// <summary>Разница между ожидаемым фактическим объемом топлива</summary>
    IVolume Difference { get; }

    /// <summary>Корректировка объема топлива в течении смены, литров</summary>
    IVolume ShiftVolumeCorrection { get; }

    /// <summary>Объем топлива по уровнемеру, литров</summary>
    IVolume LevelMeterFuelVolume { get; }

    /// <summary>Уровень актуального топлива, миллиметров</summary>
    ILevel ActualFuelLevel { get; }

    /// <summary>Уровень топлива на уровнемере, миллиметров</summary>
    ILevel LevelMeterFuelLevel { get; }

    /// <summary>Уровень топлива на начало смены, миллиметров</summary>
    ILevel ShiftBeginFuelLevel { get; }


    /// <summary>Плотность актуального топлива, Килограмм на литр</summary>
    IDensityUnit ActualFuelDensity { get; }

    /// <summary>Плотность топлива на уровнемере, Килограмм на литр</summary>
    IDensityUnit LevelMeterFuelDensity { get; }

    /// <summary>Плотность топлива на начало смены, Килограмм на литр </summary>
    IDensityUnit ShiftBeginFuelDensity { get; }



    /// <summary> Температура актуального топлива, градусы Цельсия </summary>
    ITemperature ActualFuelTemp { get; }

    /// <summary> Температура топлива на уровнемере, градусы Цельсия </summary>
    ITemperature LevelMeterFuelTemp { get; }

    /// <summary> Температура топлива на начало смены, градусы Цельсия </summary>
    ITemperature ShiftBeginFuelTemp { get; }



    /// <summary> Массовый объем актуального топлива, килограммы </summary>
    IMass ActualMass { get; }

    /// <summary> Массовый объем топлива на начало смены, килограммы </summary>
    IMass ShiftBeginMass { get; }

    /// <summary> Массовый объем топлива на уровнемере, килограммы </summary>
    IMass LevelMeterFuelMass { get; }



    /// <summary> Уровень актуальной воды, миллиметры </summary>
    ILevel ActualWaterLevel { get; }

    /// <summary> Уровень воды на уровнемере, миллиметры  </summary>
    ILevel LevelMeterWaterLevel { get; }

    /// <summary> Уровень воды на начало смены, миллиметров </summary>
    ILevel ShiftBeginWaterLevel { get; }



    /// <summary> Объем актуальной воды, литров </summary>
    IVolume ActualWaterVolume { get; }

    /// <summary> Объем воды на уровнемере, литров </summary>
    IVolume LevelMeterWaterVolume { get; }

    /// <summary> Объем воды на начало смены, литров </summary>
    IVolume ShiftBeginWaterVolume { get; }

    bool IsSelected { get; set; }

    ObraLix.ViewModels.Helpers.impl.ValidationResultsHelper Errors { get; }

    #region Методы записи измеренных значений с валидацией.

    /// <summary> Запись измеренных данных уровня топлива </summary>
    /// <param name="Value"> Значение уровня</param>
    CoreCli.Result SetFuelLevel(MeasureData<ILevel> Value);
    /// <summary> Запись измеренных данных объема топлива </summary>
    /// <param name="Value"> Значение объёма топлива</param>
    CoreCli.Result SetFuelVolume(MeasureData<IVolume> Value);
    /// <summary> Запись измеренных данных плотности топлива </summary>
    /// <param name="Value"> Значение плотности</param>
    CoreCli.Result SetFuelDensity(MeasureData<IDensityUnit> Value);
    /// <summary> Запись измеренных данных температуры топлива </summary>
    /// <param name="Value"> Значение температуры</param>
    CoreCli.Result SetFuelTemperature(MeasureData<ITemperature> Value);
    /// <summary> Запись измеренных данных уровня воды </summary>
    /// <param name="Value"> Значение уровня </param>
    CoreCli.Result SetWaterLevel(MeasureData<ILevel> Value);
    /// <summary> Запись измеренных данных объема воды </summary>
    /// <param name="Value"> Значение объёма воды </param>
    CoreCli.Result SetWaterVolume(MeasureData<IVolume> Value);
    #endregion методы записи измеренных значений.


  }
}
