/*
 * Holds pay-mode parameter views built on the shared params base. The SolroZoCards view owns four
 * sub-views, one each for account, discount, money-fund and liter-fund cards. All four are built
 * in its constructor around the same native pay-mode configurator pointer. Whenever one of them is
 * requested, the parent first copies its current pay-mode id into it. A caller therefore always
 * reaches card settings through the parent, and the parent's id has to be set before a sub-view is
 * used. The card-kind base mirrors CParamsBaseCli but adds an abstract native-editor hook.
 */
using System.Collections.Generic;
using CoreCli;
using CoreCs.BaseTypes;
using Selsavio.Cfg.Configurator.Validated;
using VelveTo.Configurator.impl;
#pragma warning disable 1591, 1635, 1801

namespace VelveTo.Configurator.PayMode.impl
{
internal partial class CFuelBusinessSberbankParamsCli : VelveTo.Configurator.PayMode.impl.CParamsBaseCli, VelveTo.Configurator.PayMode.IGkFuelBusinessSberbankParams
{

    public unsafe CFuelBusinessSberbankParamsCli(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Configurator) : base(Configurator)
    {
    }
}

internal partial class CSolroZoCardsParamsCli : VelveTo.Configurator.PayMode.impl.CParamsBaseCli, VelveTo.Configurator.PayMode.IGkSolroZoCardsParams
{

    private CSolroZoCardsParamsAccountCardsParamsCli m_SolroZoCardsParamsAccountCardsParams;

    private CSolroZoCardsParamsDiscountCardsParamsCli m_SolroZoCardsParamsDiscountCardsParams;

    private CSolroZoCardsParamsMoneyFundCardsParamsCli m_SolroZoCardsParamsMoneyFundCardsParams;

    private CSolroZoCardsParamsLiterFundCardsParamsCli m_SolroZoCardsParamsLiterFundCardsParams;

    /// <summary>
    /// base(Configurator) runs first, so m_Id is still unset when the sub-views are made. Ids reach
    /// the sub-views only later, through the getters.
    /// </summary>
    public unsafe CSolroZoCardsParamsCli(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Configurator) : base(Configurator)
    {
        m_SolroZoCardsParamsAccountCardsParams = new VelveTo.Configurator.PayMode.impl.CSolroZoCardsParamsAccountCardsParamsCli(Configurator);
        m_SolroZoCardsParamsDiscountCardsParams = new VelveTo.Configurator.PayMode.impl.CSolroZoCardsParamsDiscountCardsParamsCli(Configurator);
        m_SolroZoCardsParamsMoneyFundCardsParams = new VelveTo.Configurator.PayMode.impl.CSolroZoCardsParamsMoneyFundCardsParamsCli(Configurator);
        m_SolroZoCardsParamsLiterFundCardsParams = new VelveTo.Configurator.PayMode.impl.CSolroZoCardsParamsLiterFundCardsParamsCli(Configurator);
    }

    /// <summary>
    /// Copies the parent's id into the account-cards sub-view and returns that same instance on
    /// every call. After the parent's SetId changes the id, the next call here moves the sub-view
    /// to the new id.
    /// </summary>
    public virtual IGkSolroZoCardsParamsAccountCardsParams GetSolroZoCardsParamsAccountCardsParams()
    {
        m_SolroZoCardsParamsAccountCardsParams.SetId(m_Id);
        return m_SolroZoCardsParamsAccountCardsParams;
    }

    public virtual IGkSolroZoCardsParamsDiscountCardsParams GetSolroZoCardsParamsDiscountCardsParams()
    {
        // Behaves like the account getter, but for the discount-cards sub-view.
        m_SolroZoCardsParamsDiscountCardsParams.SetId(m_Id);
        return m_SolroZoCardsParamsDiscountCardsParams;
    }

    public virtual IGkSolroZoCardsParamsMoneyFundCardsParams GetSolroZoCardsParamsMoneyFundCardsParams()
    {
        m_SolroZoCardsParamsMoneyFundCardsParams.SetId(m_Id);
        return m_SolroZoCardsParamsMoneyFundCardsParams;
    }

    public virtual IGkSolroZoCardsParamsLiterFundCardsParams GetSolroZoCardsParamsLiterFundCardsParams()
    {
        m_SolroZoCardsParamsLiterFundCardsParams.SetId(m_Id);
        return m_SolroZoCardsParamsLiterFundCardsParams;
    }
}

/// <summary>
/// Defines the card-kind base, which keeps the same three fields as CParamsBaseCli: id, native
/// configurator pointer and error list. It is abstract, so only the four card-kind views above can
/// be created from it.
/// </summary>
internal abstract class CSolroZoCardsParamsSpecificParamsBaseCli
{
    protected CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CPayMode> m_Id;

    protected unsafe Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* m_Configurator;

    protected System.Collections.Generic.IList<CoreCli.Result> m_Errors;

    public unsafe CSolroZoCardsParamsSpecificParamsBaseCli(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Configurator)
    {
        m_Configurator = Configurator;
        m_Errors = new System.Collections.Generic.List<CoreCli.Result>();
    }

    public void SetId(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CPayMode> Id)
    {
        m_Id = Id;
    }

    /// <summary>
    /// Abstract hook that takes an editor pointer and returns an editor pointer. Each concrete card
    /// kind must supply the body, because this base has no code of its own to choose one.
    /// </summary>
    protected abstract unsafe Selsavio.Cfg.Configurator.Validated.CValidatedSolroZoCardsPayModeCardParamsConfigEditor* GetNativeData(Selsavio.Cfg.Configurator.Validated.CValidatedSolroZoCardsPayModeCardParamsConfigEditor* Editor);
}

internal partial class CSolroZoCardsParamsAccountCardsParamsCli : VelveTo.Configurator.PayMode.impl.CSolroZoCardsParamsSpecificParamsBaseCli, VelveTo.Configurator.PayMode.IGkSolroZoCardsParamsAccountCardsParams
{

    public unsafe CSolroZoCardsParamsAccountCardsParamsCli(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Configurator) : base(Configurator)
    {
    }
}

internal partial class CSolroZoCardsParamsDiscountCardsParamsCli : VelveTo.Configurator.PayMode.impl.CSolroZoCardsParamsSpecificParamsBaseCli, VelveTo.Configurator.PayMode.IGkSolroZoCardsParamsDiscountCardsParams
{

    public unsafe CSolroZoCardsParamsDiscountCardsParamsCli(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Configurator) : base(Configurator)
    {
    }
}

internal partial class CSolroZoCardsParamsMoneyFundCardsParamsCli : VelveTo.Configurator.PayMode.impl.CSolroZoCardsParamsSpecificParamsBaseCli, VelveTo.Configurator.PayMode.IGkSolroZoCardsParamsMoneyFundCardsParams
{

    public unsafe CSolroZoCardsParamsMoneyFundCardsParamsCli(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Configurator) : base(Configurator)
    {
    }
}

internal partial class CSolroZoCardsParamsLiterFundCardsParamsCli : VelveTo.Configurator.PayMode.impl.CSolroZoCardsParamsSpecificParamsBaseCli, VelveTo.Configurator.PayMode.IGkSolroZoCardsParamsLiterFundCardsParams
{

    public unsafe CSolroZoCardsParamsLiterFundCardsParamsCli(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Configurator) : base(Configurator)
    {
    }
}

}
