namespace ObraLix.Models.Pos.FiscalReg.factories
{
    /// <summary>
    /// Фабрика генерации тип оплаты фискального регистратора
    /// </summary>
    public interface IFiscalRegPayTypeFactory
    {
        /// <summary>
        /// Создание типа оплаты фискального регистратора
        /// </summary>
        /// <param name="FrPayTypeNum"></param>
        /// <param name="FiscalRegId"></param>
        /// <param name="GkSalesFiscalRegsManager"></param>
        /// <returns></returns>
        IFiscalRegPayType CreateFiscalRegPayType(CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CFrPayType> FrPayTypeNum, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CFiscalReg> FiscalRegId, VelveTo.SalesManager.FiscalRegManager.IGkSalesFiscalRegsManager GkSalesFiscalRegsManager);
    }
}
