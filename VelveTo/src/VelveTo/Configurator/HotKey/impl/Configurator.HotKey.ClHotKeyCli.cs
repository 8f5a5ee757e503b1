/*
 * Wraps one configured hot key behind IGkHotKey. SetId stores the key's id, and each Get*Entry
 * call returns an entry object aimed at one slot of that key. There is one entry object per kind:
 * user action, pay mode, report form, pump, additional payment, and legacy variants of pump, pay
 * mode and additional payment. Each getter re-aims its entry object rather than creating a new
 * one. SetId must run before any getter, because the getters pass the current m_Id on to the
 * entry.
 */
using System;
using CoreCli;
using CoreCs.BaseTypes;
using Selsavio.Cfg.Configurator.Validated;
using VelveTo.Configurator.impl;
#pragma warning disable 1591, 1635, 1801

namespace VelveTo.Configurator.HotKey.impl
{
internal partial class CHotKeyCli : HotKeyItemBase, VelveTo.Configurator.HotKey.IGkHotKey
{

    private CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CMisc> m_Id; 

    private VelveTo.Configurator.impl.CAgentConfiguratorCli m_Configurator;

    private unsafe Selsavio.Cfg.Configurator.Validated.IHotKeysConfigurator* m_NativeConfigurator;

    /// <summary>
    /// Entry objects are kept one per kind and re-aimed on each call. A getter moves only its own
    /// field, so the pump entry and the legacy pump entry can point at different indexes at the
    /// same time.
    /// </summary>
    private CPumpHotKeyEntryCli m_PumpHotKeyEntry;

    private CLegacyPumpHotKeyEntryCli m_LegacyPumpHotKeyEntry;

    private CPayModeHotKeyEntryCli m_PayModeHotKeyEntry;

    private CLegacyPayModeHotKeyEntryCli m_LegacyPayModeHotKeyEntry;

    private CReportFormHotKeyEntryCli m_ReportFormHotKeyEntry;

    private CActionHotKeyEntryCli m_ActionHotKeyEntry;

    private CLegacyAdditionalPaymentPayModeHotKeyEntryCli m_LegacyAdditionalPaymentPayModeHotKeyEntry;

    private CAdditionalPaymentPayModeHotKeyEntryCli m_AdditionalPaymentPayModeHotKeyEntry;

    // IGkHotKey

    public void SetId(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CMisc> Id)
    {
        m_Id = Id;
    }

    public virtual CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CMisc> GetId()
    {
        return m_Id;
    }

    /// <summary>
    /// Re-aims the shared action entry at (m_Id, Index) and returns it. Calling with 0 and then 2
    /// leaves both returned references at index 2, because they are the same object. Index is
    /// passed on without a range check here.
    /// </summary>
    public virtual IGkHotKeyEntry<VelveTo.Configurator.TUserActions> GetUserActionEntry(uint Index)
    {
        m_ActionHotKeyEntry.SetIndex(m_Id, Index);
        return m_ActionHotKeyEntry;
    }

    public virtual IGkHotKeyEntry<CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CPayMode>> GetLegacyPayModeEntry(uint Index)
    {
        m_LegacyPayModeHotKeyEntry.SetIndex(m_Id, Index);
        return m_LegacyPayModeHotKeyEntry;
    }

    public virtual IGkHotKeyEntry<CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CPayMode>> GetPayModeEntry(uint Index)
    {
        m_PayModeHotKeyEntry.SetIndex(m_Id, Index);
        return m_PayModeHotKeyEntry;
    }

    public virtual IGkHotKeyEntry<CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CReportForm>> GetReportFormEntry(uint Index)
    {
        m_ReportFormHotKeyEntry.SetIndex(m_Id, Index);
        return m_ReportFormHotKeyEntry;
    }

    public virtual IGkHotKeyEntry<CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CPump>> GetLegacyPumpEntry(uint Index)
    {
        m_LegacyPumpHotKeyEntry.SetIndex(m_Id, Index);
        return m_LegacyPumpHotKeyEntry;
    }

    public virtual IGkHotKeyEntry<CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CPump>> GetPumpEntry(uint Index)
    {
        m_PumpHotKeyEntry.SetIndex(m_Id, Index);
        return m_PumpHotKeyEntry;
    }

    public virtual IGkHotKeyEntry<CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CPayMode>> GetAdditionalPaymentPayModeEntry(uint Index)
    {
        m_AdditionalPaymentPayModeHotKeyEntry.SetIndex(m_Id, Index);
        return m_AdditionalPaymentPayModeHotKeyEntry;
    }

    public virtual IGkHotKeyEntry<CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CPayMode>> GetLegacyAdditionalPaymentPayModeEntry(uint Index)
    {
        m_LegacyAdditionalPaymentPayModeHotKeyEntry.SetIndex(m_Id, Index);
        return m_LegacyAdditionalPaymentPayModeHotKeyEntry;
    }
}

}
