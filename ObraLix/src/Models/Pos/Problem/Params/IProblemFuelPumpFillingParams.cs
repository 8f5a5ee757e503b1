using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager;

namespace ObraLix.Models.Pos.Problem.Params
{
    /// <summary>
    /// Интерфейс параметров проблемы с типом налив ТРК
    /// </summary>
    public interface IProblemFuelPumpFillingParams : IParams
    {
        /// <summary>
        /// Id ТРК по которой налив
        /// </summary>
        IValue<Id<CPump>> FuelPumpId { get; }
    }
}
