using VelveTo.SalesManager;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Pos.Problem.Params
{
    /// <summary>
    /// Интерфейс параметров проблемы с типом неисправность ФР
    /// </summary>
    public interface IProblemFiscalRegErrorParams : IParams
    {
        /// <summary>
        /// Id ФР в котором неисправность
        /// </summary>
        IValue<Id<CFiscalReg>> FiscalRegId { get; }
    }
}
