using VelveTo.SalesManager;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Pos.Problem.Params
{
    /// <summary>
    /// Интерфейс параметров проблемы с типом расхождения в РВС
    /// </summary>
    public interface IProblemFuelTanksDiffParams : IParams
    {
        /// <summary>
        /// Id резервуара в котором произошло расхождение
        /// </summary>
        IValue<Id<CFuelTank>> FuelTankId { get; }
    }
}
