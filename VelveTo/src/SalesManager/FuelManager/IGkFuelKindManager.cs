using CoreCs.BaseTypes;

using VelveTo.Common;

namespace VelveTo.SalesManager.FuelManager {
    /// <summary>
    /// Интерфейс доступа к данным по видам топлива на АЗК
    /// </summary>
    public interface IGkFuelKindManager : IGkManager {
        /// <summary>
        /// Получить количество видов топлива
        /// </summary>
        uint GetFuelKindsCount();

        /// <summary>
        /// Получить вид топлива по идентификатору
        /// </summary>
        IGkFuelKind GetFuelKind(Id<CFuelKind> KindId);

        /// <summary>
        /// Получить вид топлива по индексу
        /// </summary>
        /// <param name="Index">индекс 0..(GetFuelKindsCount()-1)</param>
        /// <returns></returns>
        IGkFuelKind GetFuelKind(uint Index);
    }
}
