/*
 * Hotkey entry for a pump whose binding is read from the hotkey item's regular pump list rather
 * than the legacy list. Changes are written through the pump setters of the hotkey configurator.
 * It never equals a legacy entry for the same pump, because the base compares exact runtime types.
 */
namespace ObraLixImpl.Models.Configuration.HotKey.impl
{
    using System.Windows.Input;

    using CoreCli;

    using CoreCs.BaseTypes;

    using VelveTo.Configurator.HotKey;
    using VelveTo.ConfiguratorV2;

    using ObraLix.Models.Configuration.HotKey;

    using LibCsServices.KeyboardNavigation.KeyboardControl;

    internal class PumpHotKeyEntryImpl : HotKeyEntry<Id<CPump>>, IPumpHotKeyEntry
    {
        public PumpHotKeyEntryImpl(Id<CMisc> Id, IGkConfigurator<CMisc> ItemSource, Id<CPump> Key)
            : base(Id, ItemSource, Key)
        {
        }

        protected override uint GetGkEntriesCount(IGkHotKey HotKey)
        {
            return HotKey.GetPumpHotKeysCount();
        }

        protected override IGkHotKeyEntry<Id<CPump>> GetEntry(IGkHotKey HotKey, uint Index)
        {
            return HotKey.GetPumpEntry(Index);
        }

        public override Result SetHint(string HintText)
        {
            return m_GkHotKeyConfigurator.SetPumpHotKeyHint(Key, HintText);
        }

        /// <summary>
        /// this.Key names the pump and the parameter Key the keyboard key; the converted key is
        /// passed before the modifier flags.
        /// </summary>
        public override Result SetHotKey(bool IsCtrl, bool IsAlt, bool IsShift, bool IsWin, Key Key)
        {
            return m_GkHotKeyConfigurator.SetPumpHotKey(this.Key, HotKeyToKeyInfoConverter.ConvertKey(Key), IsCtrl, IsAlt, IsShift, IsWin);
        }
    }
}
