using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager;

namespace ObraLix.Models.Pos.Problem.Params
{
    /// <summary>
    /// Интерфейс параметров проблемы с типом неисправности ТРК
    /// </summary>
    public interface IProblemFuelPumpErrorParams : IParams
    {
        /// <summary>
        /// Id ТРК с неисправностью
        /// </summary>
        IValue<Id<CPump>> FuelPumpId { get; }
    }
}
