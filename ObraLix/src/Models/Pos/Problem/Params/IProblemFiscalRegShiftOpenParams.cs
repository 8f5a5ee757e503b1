using VelveTo.SalesManager;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Pos.Problem.Params
{
    /// <summary>
    /// Интерфейс параметров проблемы с типом ФР не открыл смену
    /// </summary>
    public interface IProblemFiscalRegShiftOpenParams : IParams
    {
        /// <summary>
        /// Id ФР, который не может открыть смену
        /// </summary>
        IValue<Id<CFiscalReg>> FiscalRegId { get; }
    }
}
