using VelveTo.SalesManager;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Pos.Problem.Params
{
    /// <summary>
    /// Интерфейс параметров проблемы с типом терминал не инициализирован
    /// </summary>
    public interface IProblemBankCardTerminalShiftOpenParams : IParams
    {
        /// <summary>
        /// Id терминала, который не может открыть смену
        /// </summary>
        IValue<Id<CBankCardTerminal>> BankCardTerminalId { get; }
    }
}
