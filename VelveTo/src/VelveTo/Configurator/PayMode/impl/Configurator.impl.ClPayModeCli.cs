/*
 * Wraps one pay mode as IGkPayMode and hands out one parameter view per pay-mode family. Each
 * getter writes the pay mode's current id into its view and returns the same stored instance every
 * time. A view fetched earlier therefore follows any later SetId once it is fetched again. Call
 * SetId before asking for views, or they carry an unset id.
 */
using System.Collections.Generic;
using CoreCli;
using CoreCs.BaseTypes;
using Selsavio.Cfg.Configurator.Validated;
using VelveTo.Configurator.impl;
#pragma warning disable 1591, 1635, 1801

namespace VelveTo.Configurator.PayMode.impl
{
internal partial class CPayModeCli : VelveTo.Configurator.impl.PayModeItemBase, VelveTo.Configurator.PayMode.IGkPayMode
{

    private System.Collections.Generic.IList<CoreCli.Result> m_Errors;

    /// <summary>
    /// Parameter views are kept one per family for the life of the pay mode, not created per call.
    /// </summary>
    private VelveTo.Configurator.PayMode.impl.CSimpleCashParamsCli m_SimpleCashParams;

    private VelveTo.Configurator.PayMode.impl.CSolroZoCardsParamsCli m_SolroZoCardsParams;

    private VelveTo.Configurator.PayMode.impl.CBankCardParamsCli m_BankCardParams;

    private VelveTo.Configurator.PayMode.impl.CLocalCardsPayModeParamsCli m_LocalCardsPayModeParams;

    private VelveTo.Configurator.PayMode.impl.CLitreFundTerminalParamsCli m_LitreFundTerminalParams;

    private VelveTo.Configurator.PayMode.impl.CFuelBusinessSberbankParamsCli m_FuelBusinessSberbankParams;

    private VelveTo.Configurator.PayMode.impl.CPetrolPlusParamsCli m_PetrolPlusParams;

    private CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CPayMode> m_Id;

    private VelveTo.Configurator.impl.CAgentConfiguratorCli m_Configurator;

    private unsafe Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* m_NativeConfigurator;

    public void SetId(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CPayMode> Id)
    {
        m_Id = Id;
    }

    public virtual CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CPayMode> GetId()
    {
        return m_Id;
    }

    public virtual IGkSimpleCashParams GetSimpleCashParams()
    {
        m_SimpleCashParams.SetId(m_Id);
        return m_SimpleCashParams;
    }

    /// <summary>
    /// Setting the id here also feeds the four card sub-views. Their own getters copy the id down
    /// from this view when they are called.
    /// </summary>
    public virtual IGkSolroZoCardsParams GetSolroZoCardsParams()
    {
        m_SolroZoCardsParams.SetId(m_Id);
        return m_SolroZoCardsParams;
    }

    public virtual IGkBankCardParams GetBankCardParams()
    {
        m_BankCardParams.SetId(m_Id);
        return m_BankCardParams;
    }

    public virtual IGkLocalCardsPayModeParams GetLocalCardsPayModeParams()
    {
        m_LocalCardsPayModeParams.SetId(m_Id);
        return m_LocalCardsPayModeParams;
    }

    public virtual IGkLitreFundTerminalParams GetLitreFundTerminalParams()
    {
        m_LitreFundTerminalParams.SetId(m_Id);
        return m_LitreFundTerminalParams;
    }

    public virtual IGkFuelBusinessSberbankParams GetFuelBusinessSberbankParams()
    {
        m_FuelBusinessSberbankParams.SetId(m_Id);
        return m_FuelBusinessSberbankParams;
    }

    public virtual IGkPetrolPlusParams GetPetrolPlusParams()
    {
        m_PetrolPlusParams.SetId(m_Id);
        return m_PetrolPlusParams;
    }
}
}
