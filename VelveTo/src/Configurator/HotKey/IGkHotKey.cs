/*
 * Read view of the hot key configuration, keyed by an Id<CMisc> that matches the CMisc type of
 * IGkHotKeyConfigurator. Hot keys are grouped by target: pumps, pay modes, report forms, user
 * actions and additional-payment pay modes, with legacy variants for the pump, pay mode and
 * additional-payment groups. Each group has a UInt32 count getter and an entry getter that takes a
 * UInt32 index and returns an IGkHotKeyEntry keyed by that group's id type.
 */
using CoreCli;
using CoreCs.BaseTypes;
using VelveTo.ConfiguratorV2;
using System;


namespace VelveTo.Configurator.HotKey
{
    public interface IGkHotKey : IGkConfiguratorItem
    {
        Id<CMisc> GetId();

        UInt32 GetPumpHotKeysCount();

        IGkHotKeyEntry<Id<CPump>> GetPumpEntry(UInt32 Index);

        UInt32 GetLegacyPumpHotKeysCount();

        IGkHotKeyEntry<Id<CPump>> GetLegacyPumpEntry(UInt32 Index);

        UInt32 GetPayModeHotKeysCount();

        IGkHotKeyEntry<Id<CPayMode>> GetPayModeEntry(UInt32 Index);

        UInt32 GetLegacyPayModeHotKeysCount();

        IGkHotKeyEntry<Id<CPayMode>> GetLegacyPayModeEntry(UInt32 Index);

        UInt32 GetReportFormHotKeysCount();

        IGkHotKeyEntry<Id<CReportForm>> GetReportFormEntry(UInt32 Index);

        UInt32 GetActionHotKeysCount();

        /// <summary>
        /// User action entries are keyed by the TUserActions enum rather than an Id, and their
        /// count comes from GetActionHotKeysCount.
        /// </summary>
        IGkHotKeyEntry<TUserActions> GetUserActionEntry(UInt32 Index);

        UInt32 GetAdditionalPaymentPayModeHotKeysCount();

        IGkHotKeyEntry<Id<CPayMode>> GetAdditionalPaymentPayModeEntry(UInt32 Index);

        UInt32 GetLegacyAdditionalPaymentPayModeHotKeysCount();

        IGkHotKeyEntry<Id<CPayMode>> GetLegacyAdditionalPaymentPayModeEntry(UInt32 Index);
    }
}
