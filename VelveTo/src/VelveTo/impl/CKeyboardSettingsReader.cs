/*
 * Builds or refreshes a GkHotKeysManager from a native CConfigHotKeys structure reached through a
 * raw pointer. Each of the eight Read methods points at a fixed byte offset inside that structure,
 * casts it to the matching section type and passes it to a Convert helper together with a new
 * empty list. CreateHotKeysManager gives the eight results to the manager's constructor, while
 * Update gives them to an existing manager so that its listeners are notified.
 */
using System.Collections.Generic;
using CoreCs.BaseTypes;
using Selsavio.Cfg;
using Selsavio.GkMisc;
using VelveTo.Configurator;

// ReSharper disable CheckNamespace
namespace VelveTo.impl
// ReSharper restore CheckNamespace
{
    internal partial class CKeyboardSettingsReader
    {
        /// <summary>
        /// Returns a manager whose lists are all null; they stay null until Update is called with a
        /// configuration pointer.
        /// </summary>
        public static VelveTo.Keyboard.impl.GkHotKeysManager CreateHotKeysManager()
        {
            return new VelveTo.Keyboard.impl.GkHotKeysManager();
        }

        /// <summary>
        /// HotKeys must point to a live, complete CConfigHotKeys block for the whole call, since
        /// every Read method reads into it at offsets up to 116 bytes without checks.
        /// </summary>
        public static unsafe VelveTo.Keyboard.impl.GkHotKeysManager CreateHotKeysManager(CConfigHotKeys* HotKeys)
        {
            IList<VelveTo.Keyboard.HotKey<Id<CoreCs.BaseTypes.CPump>>> PumpHotKeys = ReadPumpHotKeys(HotKeys);

            IList<VelveTo.Keyboard.HotKey<Id<CoreCs.BaseTypes.CPump>>> LegacyPumpHotKeys = ReadLegacyPumpHotKeys(HotKeys);

            IList<VelveTo.Keyboard.HotKey<Id<CoreCs.BaseTypes.CPayMode>>> PayModeHotKeys = ReadPayModeHotKeys(HotKeys);

            IList<VelveTo.Keyboard.HotKey<Id<CoreCs.BaseTypes.CPayMode>>> LegacyPayModeHotKeys = ReadLegacyPayModeHotKeys(HotKeys);

            IList<VelveTo.Keyboard.HotKey<Id<CoreCs.BaseTypes.CPayMode>>> AdditionalPaymentPayModeHotKeys = ReadAdditionalPaymentPayModeHotKeys(HotKeys);

            IList<VelveTo.Keyboard.HotKey<Id<CoreCs.BaseTypes.CPayMode>>> LegacyAdditionalPaymentPayModeHotKeys = ReadLegacyAdditionalPaymentPayModeHotKeys(HotKeys);

            IList<VelveTo.Keyboard.HotKey<Id<CoreCs.BaseTypes.CReportForm>>> ReportFormHotKeys = ReadReportFormHotKeys(HotKeys);

            IList<VelveTo.Keyboard.HotKey<VelveTo.Configurator.TUserActions>> ScreenHotKeys = ReadScreenHotKeys(HotKeys);

            return new VelveTo.Keyboard.impl.GkHotKeysManager(PumpHotKeys, LegacyPumpHotKeys, PayModeHotKeys, LegacyPayModeHotKeys, AdditionalPaymentPayModeHotKeys, LegacyAdditionalPaymentPayModeHotKeys, ReportFormHotKeys, ScreenHotKeys);
        }

        public static unsafe void Update(VelveTo.Keyboard.impl.GkHotKeysManager Manager, CConfigHotKeys* HotKeys)
        {
            IList<VelveTo.Keyboard.HotKey<Id<CoreCs.BaseTypes.CPump>>> PumpHotKeys = ReadPumpHotKeys(HotKeys);

            IList<VelveTo.Keyboard.HotKey<Id<CoreCs.BaseTypes.CPump>>> LegacyPumpHotKeys = ReadLegacyPumpHotKeys(HotKeys);

            IList<VelveTo.Keyboard.HotKey<Id<CoreCs.BaseTypes.CPayMode>>> PayModeHotKeys = ReadPayModeHotKeys(HotKeys);

            IList<VelveTo.Keyboard.HotKey<Id<CoreCs.BaseTypes.CPayMode>>> LegacyPayModeHotKeys = ReadLegacyPayModeHotKeys(HotKeys);

            IList<VelveTo.Keyboard.HotKey<Id<CoreCs.BaseTypes.CPayMode>>> AdditionalPaymentPayModeHotKeys = ReadAdditionalPaymentPayModeHotKeys(HotKeys);

            IList<VelveTo.Keyboard.HotKey<Id<CoreCs.BaseTypes.CPayMode>>> LegacyAdditionalPaymentPayModeHotKeys = ReadLegacyAdditionalPaymentPayModeHotKeys(HotKeys);

            IList<VelveTo.Keyboard.HotKey<Id<CoreCs.BaseTypes.CReportForm>>> ReportFormHotKeys = ReadReportFormHotKeys(HotKeys);

            IList<VelveTo.Keyboard.HotKey<VelveTo.Configurator.TUserActions>> ScreenHotKeys = ReadScreenHotKeys(HotKeys);

            // All eight lists are read before this call, so ItemsChanged fires once with a
            // complete set. If any Read throws, the manager keeps its previous lists and no event
            // is raised.
            Manager.Update(PumpHotKeys, LegacyPumpHotKeys, PayModeHotKeys, LegacyPayModeHotKeys, AdditionalPaymentPayModeHotKeys, LegacyAdditionalPaymentPayModeHotKeys, ReportFormHotKeys, ScreenHotKeys);
        }

        /// <summary>
        /// Sections sit 16 bytes apart. Offsets 4, 20, 36, 52, 68 and 84 hold the pump and pay mode
        /// sections, 100 holds screen actions and 116 holds report forms, so the screen section
        /// comes before the report form section in memory even though it is passed last. Adding or
        /// reordering a section means shifting these numbers to match the native layout.
        /// </summary>
        private static unsafe IList<VelveTo.Keyboard.HotKey<Id<CoreCs.BaseTypes.CPump>>> ReadPumpHotKeys(CConfigHotKeys* HotKeys)
        {
            // Casting to byte* first makes the addition count bytes; adding 4 to the
            // CConfigHotKeys* itself would advance by four whole structures.
            return ConvertPumpHotKeys((MiscAca*)((byte*)HotKeys + 4), new List<VelveTo.Keyboard.HotKey<Id<CoreCs.BaseTypes.CPump>>>());
        }

        private static unsafe IList<VelveTo.Keyboard.HotKey<Id<CoreCs.BaseTypes.CPump>>> ReadLegacyPumpHotKeys(CConfigHotKeys* HotKeys)
        {
            return ConvertPumpHotKeys((MiscAca*)((byte*)HotKeys + 20), new List<VelveTo.Keyboard.HotKey<Id<CoreCs.BaseTypes.CPump>>>());
        }

        private static unsafe IList<VelveTo.Keyboard.HotKey<Id<CoreCs.BaseTypes.CPayMode>>> ReadPayModeHotKeys(CConfigHotKeys* HotKeys)
        {
            // Pay mode sections are read as MiscAcb and pump sections as MiscAca; the same
            // ConvertPayModeHotKeys serves all four pay mode offsets.
            return ConvertPayModeHotKeys((MiscAcb*)((byte*)HotKeys + 36), new List<VelveTo.Keyboard.HotKey<Id<CoreCs.BaseTypes.CPayMode>>>());
        }

        private static unsafe IList<VelveTo.Keyboard.HotKey<Id<CoreCs.BaseTypes.CPayMode>>> ReadLegacyPayModeHotKeys(CConfigHotKeys* HotKeys)
        {
            return ConvertPayModeHotKeys((MiscAcb*)((byte*)HotKeys + 52), new List<VelveTo.Keyboard.HotKey<Id<CoreCs.BaseTypes.CPayMode>>>());
        }

        private static unsafe IList<VelveTo.Keyboard.HotKey<Id<CoreCs.BaseTypes.CPayMode>>> ReadAdditionalPaymentPayModeHotKeys(CConfigHotKeys* HotKeys)
        {
            return ConvertPayModeHotKeys((MiscAcb*)((byte*)HotKeys + 68), new List<VelveTo.Keyboard.HotKey<Id<CoreCs.BaseTypes.CPayMode>>>());
        }

        private static unsafe IList<VelveTo.Keyboard.HotKey<Id<CoreCs.BaseTypes.CPayMode>>> ReadLegacyAdditionalPaymentPayModeHotKeys(CConfigHotKeys* HotKeys)
        {
            return ConvertPayModeHotKeys((MiscAcb*)((byte*)HotKeys + 84), new List<VelveTo.Keyboard.HotKey<Id<CoreCs.BaseTypes.CPayMode>>>());
        }

        private static unsafe IList<VelveTo.Keyboard.HotKey<Id<CoreCs.BaseTypes.CReportForm>>> ReadReportFormHotKeys(CConfigHotKeys* HotKeys)
        {
            return ConvertReportFormHotKeys((MiscAcd*)((byte*)HotKeys + 116), new List<VelveTo.Keyboard.HotKey<Id<CoreCs.BaseTypes.CReportForm>>>());
        }

        private static unsafe IList<VelveTo.Keyboard.HotKey<VelveTo.Configurator.TUserActions>> ReadScreenHotKeys(CConfigHotKeys* HotKeys)
        {
            return ConvertScreenHotKeys((MiscAcc*)((byte*)HotKeys + 100), new List<VelveTo.Keyboard.HotKey<VelveTo.Configurator.TUserActions>>());
        }
    }
}
