namespace ObraLix.Models.Pos.FiscalReg.factories
{
    /// <summary>
    /// Фабрика генерации фискальных регистраторов
    /// </summary>
    public interface IFiscalRegFactory
    {
        /// <summary>
        /// Создание ФР по его Id
        /// </summary>
        /// <param name="FiscalRegId"></param>
        /// <param name="GkSalesFiscalRegsManager"></param>
        /// <param name="FiscalRegConfigManager"></param>
        /// <returns></returns>
        IFiscalReg CreateFiscalReg(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CFiscalReg> FiscalRegId, VelveTo.SalesManager.FiscalRegManager.IGkSalesFiscalRegsManager GkSalesFiscalRegsManager, VelveTo.UiChief.FiscalRegConfig.IGkFiscalRegConfigManager FiscalRegConfigManager);

        /// <summary>
        /// Создание ФР по индексу
        /// </summary>
        /// <param name="Index"></param>
        /// <param name="GkSalesFiscalRegsManager"></param>
        /// <param name="FiscalRegConfigManager"></param>
        /// <returns></returns>
        IFiscalReg CreateFiscalReg(uint Index, VelveTo.SalesManager.FiscalRegManager.IGkSalesFiscalRegsManager GkSalesFiscalRegsManager, VelveTo.UiChief.FiscalRegConfig.IGkFiscalRegConfigManager FiscalRegConfigManager);
    }
}
