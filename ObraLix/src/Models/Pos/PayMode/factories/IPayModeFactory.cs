using VelveTo.SalesManager.PayModeManager;
using CoreCs.BaseTypes;

namespace ObraLix.Models.Pos.PayMode.factories
{
    /// <summary>
    /// Фабрика форм оплат
    /// </summary>
    public interface IPayModeFactory
    {
        /// <summary>
        /// Создает форму оплаты
        /// </summary>
        /// <param name="Id">Id создаваемой формы оплаты</param>
        /// <param name="GkSalesPayModeManager">GkSalesPayModeManager</param>
        /// <returns>IPayMode</returns>
        IPayMode Create(Id<CPayMode> Id, IGkSalesPayModeManager GkSalesPayModeManager);
        /// <summary>
        /// Создает форму оплаты
        /// </summary>
        /// <param name="Index">Индекс создаваемой формы оплаты</param>
        /// <param name="GkSalesPayModeManager">GkSalesPayModeManager</param>
        /// <returns>IPayMode</returns>
        IPayMode Create(uint Index, IGkSalesPayModeManager GkSalesPayModeManager);
    }
}
