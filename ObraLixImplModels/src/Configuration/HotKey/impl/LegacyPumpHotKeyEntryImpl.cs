/*
 * Hotkey entry for a pump whose binding is read from the hotkey item's legacy pump list. Changes
 * are written through the legacy pump setters of the hotkey configurator. SetHotKey converts the
 * WPF key to the configurator's key form and passes it ahead of the modifier flags, which is the
 * reverse of this method's own parameter order.
 */
namespace ObraLixImpl.Models.Configuration.HotKey.impl
{
    using CoreCli;

    using CoreCs.BaseTypes;

    using VelveTo.Configurator.HotKey;
    using VelveTo.ConfiguratorV2;

    using ObraLix.Models.Configuration.HotKey;

    using LibCsServices.KeyboardNavigation.KeyboardControl;

    internal class LegacyPumpHotKeyEntryImpl : HotKeyEntry<Id<CPump>>, IPumpHotKeyEntry
    {
        public LegacyPumpHotKeyEntryImpl(Id<CMisc> Id, IGkConfigurator<CMisc> ItemSource, Id<CPump> Key)
            : base(Id, ItemSource, Key)
        {
        }

        protected override uint GetGkEntriesCount(IGkHotKey HotKey)
        {
            return HotKey.GetLegacyPumpHotKeysCount();
        }

        protected override IGkHotKeyEntry<Id<CPump>> GetEntry(IGkHotKey HotKey, uint Index)
        {
            return HotKey.GetLegacyPumpEntry(Index);
        }

        public override Result SetHint(string HintText)
        {
            return m_GkHotKeyConfigurator.SetLegacyPumpHotKeyHint(Key, HintText);
        }

        /// <summary>
        /// Inside this method, this.Key is the pump id and the parameter Key is the keyboard key;
        /// System.Windows.Input is written out because this file has no using for it.
        /// </summary>
        public override Result SetHotKey(bool IsCtrl, bool IsAlt, bool IsShift, bool IsWin, System.Windows.Input.Key Key)
        {
            return m_GkHotKeyConfigurator.SetLegacyPumpHotKey(this.Key, HotKeyToKeyInfoConverter.ConvertKey(Key), IsCtrl, IsAlt, IsShift, IsWin);
        }
    }
}
