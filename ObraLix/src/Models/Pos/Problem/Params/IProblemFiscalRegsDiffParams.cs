using VelveTo.SalesManager;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Pos.Problem.Params
{
    /// <summary>
    /// Интерфейс параметров проблемы с типом расхождение ФР
    /// </summary>
    public interface IProblemFiscalRegsDiffParams : IParams
    {
        /// <summary>
        /// Id ФР в котором произошло расхождение
        /// </summary>
        IValue<Id<CFiscalReg>> FiscalRegId { get; }
    }
}
