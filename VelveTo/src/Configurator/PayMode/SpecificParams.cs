namespace VelveTo.Configurator.PayMode
{
    /// <summary>
    /// Параметры счетных карт.
    /// </summary>
    public interface IGkSolroZoCardsParamsAccountCardsParams : IGkSolroZoCardsParamsSpecificParamsBase
    {
    }

    /// <summary>
    /// Параметры дисконтных карт.
    /// </summary>
    public interface IGkSolroZoCardsParamsDiscountCardsParams : IGkSolroZoCardsParamsSpecificParamsBase
    {
    }

    /// <summary>
    /// Параметры карт денежного фонда.
    /// </summary>
    public interface IGkSolroZoCardsParamsMoneyFundCardsParams : IGkSolroZoCardsParamsSpecificParamsBase
    {
    }

    /// <summary>
    /// Параметры карт литрового фонда.
    /// </summary>
    public interface IGkSolroZoCardsParamsLiterFundCardsParams : IGkSolroZoCardsParamsSpecificParamsBase
    {
    }

    /// <summary>
    /// Параметры простого вида оплаты наличными.
    /// </summary>
    public interface IGkSimpleCashParams
    {
    }
}
