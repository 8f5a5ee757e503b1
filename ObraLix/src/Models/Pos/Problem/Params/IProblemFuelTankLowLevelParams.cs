using VelveTo.SalesManager;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Pos.Problem.Params
{
    /// <summary>
    /// Интерфейс параметров проблемы с типом низкий уровень в резервуаре
    /// </summary>
    public interface IProblemFuelTankLowLevelParams : IParams
    {
        /// <summary>
        /// Id РВС на котором произошло падение уровня ниже порогового значения
        /// </summary>
        IValue<Id<CFuelTank>> FuelTankId { get; }
    }
}
