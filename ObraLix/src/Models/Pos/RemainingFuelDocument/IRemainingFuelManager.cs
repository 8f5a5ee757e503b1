using ObraLix.Models.Common;
using VelveTo.SalesManager.RemainingFuelManager;
using ObraLix.Models.Pos.FuelCounterDocument;
using ObraLix.Models.Pos.RemainingFuelDocument;

namespace ObraLix.Models.Pos.RemainingFuelDocument
{
    /// <summary>
    /// Интерфейс данных текущих значений РВС, которые меняются при изменении параметров
    /// </summary>
    public interface IActualFuelTankData : IFuelTankDataBase
    {
        /// <summary>
        /// Вес топлива в резервуаре
        /// </summary>
        CoreCs.Units.common.v2.concrete.IMass Mass { get; }
        /// <summary>
        /// Уровень топлива в резервуаре
        /// </summary>
        CoreCs.Units.common.v2.concrete.ILevel FuelLevel { get; }
        /// <summary>
        /// Объем топлива в резервуаре
        /// </summary>
        CoreCs.Units.common.v2.concrete.IVolume FuelVolume { get; }
        /// <summary>
        /// Плотность продукта в резервуаре
        /// </summary>
        CoreCs.Units.common.v2.concrete.IDensityUnit FuelDensity { get; }
        /// <summary>
        /// Температура продукта в резервуаре
        /// </summary>
        CoreCs.Units.common.v2.concrete.ITemperature FuelTemp { get; }
        /// <summary>
        /// Уровень воды в резервуаре
        /// </summary>
        CoreCs.Units.common.v2.concrete.ILevel WaterLevel { get; }
        /// <summary>
        /// Объем воды в резервуаре
        /// </summary>
        CoreCs.Units.common.v2.concrete.IVolume WaterVolume { get; }
    }

    /// <summary>
    /// Интерфейс данных остатка РВС до внесения изменений
    /// </summary>
    public interface IOldFuelTankData : IFuelTankDataStatic
    {
        /// <summary>
        /// Масса топлива в РВС до внесения изменений
        /// </summary>
        CoreCs.Units.common.v2.concrete.IMass OldMass { get; }
    }

    /// <summary>
    /// Интерфейс данных остатка РВС c ИУ
    /// </summary>
    public interface ILevelMeterFuelTankData : IFuelTankDataStatic
    {
        /// <summary>
        /// Вес топплива с ИУ
        /// </summary>
        CoreCs.Units.common.v2.concrete.IMass LmFuelWeight { get; }
    }
}

namespace ObraLix.Models.Pos.RemainingFuelDocument
{
    public interface IRemainingFuelManager : IDocumentManager<IRemainingFuelDocument>
    {
    }
}
