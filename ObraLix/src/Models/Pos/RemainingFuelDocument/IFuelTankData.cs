using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using VelveTo.SalesManager.RemainingFuelManager;
using LibCommonCs.Observable;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo;
using ObraLix.Models.Pos.FuelCounterDocument;

namespace ObraLix.Models.Pos.RemainingFuelDocument
{
    /// <summary>
    /// Данные резервуара
    /// </summary>
    public interface IFuelTankData : Catel.Data.IModel
    {
        /// <summary>
        /// Id соотв. документа
        /// </summary>
        Id<CDocument> DocumentId { get; }
        /// <summary>
        /// Id резервуара
        /// </summary>
        Id<CFuelTank> FuelTankId { get; }
        /// <summary>
        /// Объем поступления
        /// </summary>
        IVolume IncomesVolume { get; }
        /// <summary>
        /// Объем продаж
        /// </summary>
        IVolume SalesVolume { get; }
        /// <summary>
        /// Объем факторов
        /// </summary>
        IVolume ShiftVolumeCorrection { get; }
        /// <summary>
        /// Ожидаемый объем
        /// </summary>
        IVolume Expected { get; }
        /// <summary>
        /// Расхождение
        /// </summary>
        IVolume Difference { get; }
        /// <summary>
        /// Наличие ИУ
        /// </summary>
        IValue<bool?> IsLevelMeterExist { get; }
        /// <summary>
        /// Номер резервуара
        /// </summary>
        IValue<Num<CFuelTank>> TankNum { get; }
        /// <summary>
        /// Вид топлива
        /// </summary>
        IValue<Measures> FuelSpecies { get; }

        /// <summary>
        /// Текущие значения РВС, меняющиеся по ходу изменения остатка
        /// </summary>
        IActualFuelTankData ActualFuelTankData { get; }
        /// <summary>
        /// Данные остатка РВС до внесения изменений
        /// </summary>
        IOldFuelTankData OldFuelTankData { get; }
        /// <summary>
        /// Данные остатка РВС на начало смены
        /// </summary>
        IShiftBeginFuelTankData ShiftBeginFuelTankData { get; }
        /// <summary>
        /// Данные остатка РВС c ИУ
        /// </summary>
        ILevelMeterFuelTankData LevelMeterFuelTankData { get; }
        
        /// <summary>
        /// Принудительное обновление
        /// </summary>
        void Update();

        /// <summary>
        /// Обновляет значения
        /// </summary>
        void Update(ItemsListChangedData UpdateData);

        /// <summary>
        /// Устанавливает уровень топлива в резервуаре, автоматически пересчитывает остальные параметры резервуара
        /// </summary>
        /// <param name="Value">Значение уровня в удобной размерности</param>
        Result SetFuelLevel(MeasureData<ILevel> Value);

        /// <summary>
        /// Устанавливает уровень воды в резервуаре, автоматически пересчитывает остальные параметры резервуара
        /// </summary>
        /// <param name="Value">Значение уровня воды в удобной размерности</param>
        Result SetWaterLevel(MeasureData<ILevel> Value);

        /// <summary>
        /// Устанавливает объем топлива, автоматически пересчитывает остальные параметры резервуара
        /// </summary>
        /// <param name="Value">Значение объема топлива в удобной размерности</param>
        Result SetFuelVolume(MeasureData<IVolume> Value);

        /// <summary>
        /// Устанавливает объем воды, автоматически пересчитывает остальные параметры резервуара
        /// </summary>
        /// <param name="Value">Значение объема воды в удобной размерности</param>
        Result SetWaterVolume(MeasureData<IVolume> Value);

        /// <summary>
        /// Устанавливает плотность топлива, автоматически пересчитывает остальные параметры резервуара
        /// </summary>
        /// <param name="Value">Значение плотности топлива в удобной размерности</param>
        Result SetFuelDensity(MeasureData<IDensityUnit> Value);

        /// <summary>
        /// Устанавливает температуру топлива, автоматически пересчитывает остальные параметры резервуара
        /// </summary>
        /// <param name="Value">Значение температуры топлива в удобной размерности</param>
        Result SetFuelTemperature(MeasureData<ITemperature> Value);
    }

    /// <summary>
    /// Интерфейс данных остатка РВС в зависимости от названия класса
    /// </summary>
    public interface IFuelTankDataBase : IObservableObject
    {
        /// <summary>
        /// Обновляет значения
        /// </summary>
        void Update(IGkFuelTankData FuelTankData);
    }

    /// <summary>
    /// Интерфейс данных остатка РВС - не меняющиеся параметры
    /// </summary>
    public interface IFuelTankDataStatic: IFuelTankDataBase
    {
        /// <summary>
        /// Уровень топлива в резервуаре
        /// </summary>
        ILevel FuelLevel { get; }
        /// <summary>
        /// Объем топлива в резервуаре
        /// </summary>
        IVolume FuelVolume { get; }
        /// <summary>
        /// Плотность продукта в резервуаре
        /// </summary>
        IDensityUnit FuelDensity { get; }
        /// <summary>
        /// Температура продукта в резервуаре
        /// </summary>
        ITemperature FuelTemp { get; }
        /// <summary>
        /// Уровень воды в резервуаре
        /// </summary>
        ILevel WaterLevel { get; }
        /// <summary>
        /// Объем воды в резервуаре
        /// </summary>
        IVolume WaterVolume { get; }
    }
}
