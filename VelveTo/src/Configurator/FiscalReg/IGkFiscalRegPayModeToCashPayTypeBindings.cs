namespace VelveTo.Configurator.FiscalReg
{
    /// <summary>
    /// Привязка вида оплаты к наличному типу оплаты фискального регистратора.
    /// </summary>
    public interface IGkFiscalRegPayModeToCashPayTypeBinding : IGkFiscalRegPayModeToPayTypeBinding
    {
    }

    /// <summary>
    /// Привязка вида оплаты к безналичному типу оплаты фискального регистратора.
    /// </summary>
    public interface IGkFiscalRegPayModeToNonCashPayTypeBinding : IGkFiscalRegPayModeToPayTypeBinding
    {
    }
}
