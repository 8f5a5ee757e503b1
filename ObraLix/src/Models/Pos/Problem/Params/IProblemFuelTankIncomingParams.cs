using VelveTo.SalesManager;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Pos.Problem.Params
{
    /// <summary>
    /// Интерфейс параметров проблемы с типом резервуар наливается
    /// </summary>
    public interface IProblemFuelTankIncomingParams : IParams
    {
        /// <summary>
        /// Id РВС который наливается топливом
        /// </summary>
        IValue<Id<CFuelTank>> FuelTankId { get; }
    }
}
