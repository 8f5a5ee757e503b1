using VelveTo.SalesManager;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Pos.Problem.Params
{
    /// <summary>
    /// Интерфейс параметров проблемы с типом отсутствие градуировочной таблицы
    /// </summary>
    public interface IProblemFuelTankGradTblAbsentParams : IParams
    {
        /// <summary>
        /// Id РВС по которому отсутствует град. таблица
        /// </summary>
        IValue<Id<CFuelTank>> FuelTankId { get; }
    }
}
