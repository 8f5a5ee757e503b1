using CoreCli;
using ObraLix.Models.Common;

namespace ObraLix.Models.Pos.FiscalReg
{
    /// <summary>
    /// Интерфейс менеджера Фискального регистратора
    /// </summary>
    public interface IFiscalRegManager : IManager<IFiscalReg, CoreCs.BaseTypes.CFiscalReg>
    {
        /// <summary>
        /// Операция начала инициализации автономного режима работы с маркированными товарами 
        /// </summary>
        /// <returns></returns>
        Result GisMtOfflineInit();
    }
}
