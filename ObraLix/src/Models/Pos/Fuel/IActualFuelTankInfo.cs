using LibCommonCs.Observable;
using CoreCs.Units.common.v2.concrete;

namespace ObraLix.Models.Pos.Fuel
{
    /// <summary>
    /// Актуальная информация по рез. тек. 
    /// </summary>
    public interface IActualFuelTankInfo : IFuelTankInfoBase, IObservableObject
    {
        /// <summary>
        /// Массовый расход топлива из резервуара текущей задачи отпуска в кг
        /// </summary>
        IMass Mass { get; }
    }
}
